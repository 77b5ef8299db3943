/*
 * Shows one class's test schedule for a school year and semester as a grid of 7 days × 18 lesson
 * rows against up to 54 week columns, and lets the user add, edit, delete, copy, cut, paste and
 * drag-and-drop schedule entries. A search runs Process on a worker thread, which marshals back to
 * the UI thread. ReadData then rebuilds two row-aligned tables: dtbData holds the display text and
 * dtbDataEdit holds "room;teacher;subject;scheduleID" keys. It fills in schedules and free days,
 * drops empty sessions and binds the grid. Cell text carries state: a single character is an empty
 * slot, "[ ... ]" is a free day, a leading "_" marks a cut block and a leading "." marks a dragged
 * block. Paste and drop run the same teacher, room, class and schedule free-time checks before
 * writing; successful paste, drop and edit rerun the search, while delete resets its cells in
 * place.
 */
#region using ...

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;

using Global;
using Libs;

using SimsObject;
using SimsService;
using DataAccess;
#endregion

namespace ScheduleManager.TestScheduling
{
    /// <summary>
    /// Summary description for frmSummaryTestScheduleOfClass.
    /// </summary>
    public partial class frmSummaryTestScheduleOfClass : Global.FormBase, Global.IForm
    {        
        /// <summary>
        /// Permission keys checked through UserSession. Add gates the Add item, and Cut/Copy when
        /// the popup opens. Edit gates the Edit caption, dragging and room removal. Delete gates
        /// the Delete item.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_TestScheduleOfClass_Add";
        public const string PERMISSION_DELETE = "SIM_TestScheduleOfClass_Delete";
        public const string PERMISSION_EDIT = "SIM_TestScheduleOfClass_Edit";
        public const string PERMISSION_VIEW = "SIM_TestScheduleOfClass_View";

        /// <summary>
        /// Single shared instance, created on the first read of Instance; Run hands it to
        /// FormManager, so callers going through Instance share one form and its grid state.
        /// </summary>
        private static frmSummaryTestScheduleOfClass _instance = null;

        public static frmSummaryTestScheduleOfClass Instance
        {
            get
            {
                if (_instance == null) _instance = new frmSummaryTestScheduleOfClass();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            // Whether the form opens modally is left to FormManager through isShowDialog.
            FormManager.Run(Instance, isShowDialog);
        }
        
        #region Fields...
        private int MID_WEEK = 25;
        private bool bolFirstSearch = true;
        /// <summary>
        /// Session labels indexed by lesson / 6 + 1, so lessons 0–5 use index 1, lessons 6–11 index
        /// 2 and lessons 12–17 index 3; RepairDataTable never reaches index 0.
        /// </summary>
        private string[] arrSession = { "", "Sáng", "Chiều", "Tối" };
        /// <summary>
        /// Background per session (morning, afternoon, evening), indexed by LessionTime % 18 / 6 in
        /// gvData_RowCellStyle; GetSetting replaces these defaults from system settings on the
        /// first search.
        /// </summary>
        private Color[] arrBackColor = { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };
        /// <summary>
        /// Background and text colors of cells that hold a schedule entry; GetSetting reloads these
        /// as well.
        /// </summary>
        private Color bgColorData = Color.FromArgb(193, 216, 243);
        private Color foreColorData = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// Display table with 126 rows (7 days × 18 lessons) before HiddenData, holding metadata
        /// columns and text columns Week0..Week53. A week cell holds a placeholder digit, schedule
        /// text or a "[ ... ]" free-day label, any of which may carry a "_" (cut) or "." (dragged)
        /// prefix.
        /// </summary>
        private DataTable dtbData;
        /// <summary>
        /// Row-for-row twin of dtbData whose scheduled week cells hold
        /// "roomID;teacherID1;subjectID;scheduleID". Every row removal or reset has to be applied
        /// to both tables, or the indices stop lining up.
        /// </summary>
        private DataTable dtbDataEdit;
        /// <summary>
        /// Raw schedule rows for the selected class and its small classes; ReadData reads them and
        /// FillData consumes them.
        /// </summary>
        private DataTable dtbTestSchedule;
        private DataTable dtbSummaryPlan;
        /// <summary>
        /// Week numbers that have tests. It decides which Week columns are visible and maps mouse X
        /// positions to weeks, so its order must match the left-to-right order of the visible week
        /// columns.
        /// </summary>
        private List<int> lstWeek;
        private int intYearID;
        private int intSemester;
        private string strSelectedClassID;
        /// <summary>
        /// Start date of the school year; week w, day d maps to this date plus d + 7·w days in
        /// PasteData and DropData.
        /// </summary>
        private DateTime dtmFromDate;
        
        /// <summary>
        /// Edit dialog obtained through its own singleton; ShowEditForm fills it, shows it modally
        /// and reads IsOk afterwards.
        /// </summary>
        private frmTestScheduleOfClassEdit frmEdit = frmTestScheduleOfClassEdit.Instance;
        /// <summary>
        /// Classes of the year with their OriginClassID; GetListClassID uses it to find the small
        /// classes of a big class.
        /// </summary>
        private DataTable dtbBigAndSmallClass;

        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripMenuItem mnuItemRemoveRoom;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuItemCopy;
        private ToolStripMenuItem mnuItemPaste;
        /// <summary>
        /// Schedule ID taken by Copy or Cut. It is kept after a paste, so the same entry can be
        /// pasted again.
        /// </summary>
        private string strTestScheduleClipboard = null;        
        /// <summary>
        /// True while the clipboard comes from Cut. Paste then updates (moves) the record instead
        /// of adding a copy, and clearing the marks also disables Paste.
        /// </summary>
        private bool bolClipboardByCut = false;
        private ToolStripMenuItem mnuItemCut;    
        #endregion

        private Label lblMouse;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dplClassSubject;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private ScheduleManager.Controls.UClassSubject_QuickViewStatus uClassSubject_QuickViewStatus;
        private DevExpress.XtraBars.Docking.DockPanel dplSearch;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private TrainingPlan.FramePlan.UClass uClass;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private DevExpress.XtraBars.Docking.DockPanel dplTeacherTestSchedule;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private ScheduleManager.Controls.UScheduleOfTeacher UScheduleOfTeacher;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuItemShowSearchPanel;
        private ToolStripMenuItem mnuItemShowClassSubjectPanel;
        private ToolStripMenuItem mnuItemShowTeacherTestSchedulePanel;        

        public frmSummaryTestScheduleOfClass()
        {
            InitializeComponent();            
        }

        #region Private methods...

        /// <summary>
        /// Kiem tra quyen xem, them, sua, xoa
        /// </summary>
        private void CheckPermission()
        {
            // Add is enabled only with the add permission.
            mnuItemAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the Edit item keeps its click handler and still opens the
            // dialog; only its caption changes to the view wording.
            mnuItemEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        
        /// <summary>
        /// Cho phep hoac khong cho phep su dung khi nhieu tac vu khac nhau can su dung form nay.
        /// </summary>
        private void BeginProcess()
        {
            // Locks the search button, the close button and the popup menu; EndProcess undoes
            // this, and Process calls EndProcess in its finally block.
            btnSearch.Enabled = btnClose.Enabled = false;
            mnuPopupGrid.Enabled = false;
        }

        /// <summary>
        /// Cho phep hoac khong cho phep su dung khi nhieu tac vu khac nhau can su dung form nay.
        /// </summary>
        private void EndProcess()
        {
            btnSearch.Enabled = btnClose.Enabled = true;
            mnuPopupGrid.Enabled = true;
        }

        /// <summary>
        /// Process
        /// </summary>
        public void Process()
        {
            // btnSearch_Click starts this method on a new thread; Invoke reruns it on the UI
            // thread, because every step below touches controls and grid data.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(Process));
            }
            else
            {
                try
                {
                    // Colors are read before the grid is rebuilt, so the new grid draws with them.
                    // bolFirstSearch is cleared only after a successful read, so a failed first
                    // search reloads the settings next time.
                    GetSetting();
                    ReadData();
                    HiddenLabelRectangle();
                    bolFirstSearch = false;
                }
                catch (Exception ex)
                {
                    // Any exception during the load is reported and swallowed.
                    ErrorManager.Error(ex);
                }
                finally
                {
                    // Runs even after an error, so the search button, close button and popup menu
                    // become usable again.
                    EndProcess();
                }
            }
        }

        /// <summary>
        /// Lay cai dat màu sắc (khi cần thiết)
        /// </summary>
        private void GetSetting()
        {
            // Colors are reloaded only on the first search or when the settings service reports
            // new data; otherwise the values from the last load stay in use.
            if (SystemService.SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                bgColorData = SystemService.SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SystemService.SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");
                arrBackColor[0] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");
                gvData.Appearance.HorzLine.BackColor = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.HorzLine.Options.UseBackColor = true;
                gvData.Appearance.VertLine.BackColor = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.VertLine.Options.UseBackColor = true;
            }
        }



        /// <summary>
        /// Comma-delimited class IDs with leading and trailing commas, for example ",B,C,A,",
        /// passed to both schedule queries; it is empty when no class is selected.
        /// </summary>
        private string strListClassID = null;

        /// <summary>
        /// Tạo ra danh sách các lớp học phần được phép cập nhật:
        /// - Lớp học phần đang xem.
        /// - Nếu là lớp lớn chia nhóm thì cả các lớp nhỏ cũng được phép cập nhật.
        /// </summary>
        private void GetListClassID()
        {
            // Rebuilt on each search, and left empty when no class is selected.
            strListClassID = "";

            if (uClass.ClassIDEditValue != null)
            {
                // Only a Normal class pulls in the classes whose OriginClassID equals it; other
                // class types list just themselves.
                if (uClass.ClassType == (int)Global.ClassType.Normal)
                {
                    // The selected ID is placed inside quotes in a DataTable.Select filter on
                    // OriginClassID.
                    DataRow[] arrRow = dtbBigAndSmallClass.Select("OriginClassID='" + uClass.ClassIDEditValue.ToString() + "'");

                    foreach (DataRow r in arrRow)
                    {
                        strListClassID += ("," + r["ClassID"].ToString());
                    }

                }                
                // Appends the selected class last and closes the list with a comma. For class A
                // with small classes B and C, the loop gives ",B,C" and this line yields
                // ",B,C,A,"; with no small classes the result is ",A,".
                strListClassID += "," + uClass.ClassIDEditValue.ToString() + ",";
            }
        }
        #region Data...

        /// <summary>
        /// Đọc lịch thi của lớp (và các lớp nhỏ của nó) trong năm học, học kỳ và hiển thị lên lưới
        /// </summary>
        private void ReadData()
        {
            // Year and semester are read with .Value, so both must be filled; btnSearch_Click runs
            // IsValidData before starting the thread.
            intYearID = uYearSemester.YearIDEditValueInt32.Value;
            intSemester = uYearSemester.SemesterEditValueInt32.Value;
            strSelectedClassID = uClass.ClassIDEditValue == null ? "" : uClass.ClassIDEditValue.ToString();
            // Tuần và ngày của lịch thi tính từ ngày bắt đầu năm học.
            dtmFromDate = new SIM_YearDAO().Get(intYearID).StartAt.Value;
            // Loaded before GetListClassID, which reads it.
            dtbBigAndSmallClass = new SIM_ClassDAO().SearchBigAndSmallForAutoScheduling("@YearID", intYearID);
            GetListClassID();

            SIM_TestSchedule testSchedule = new SIM_TestSchedule();
            // Both queries take the same year, semester and class list. The first returns the
            // schedules to draw; the second returns the week numbers that decide which columns are
            // visible.
            dtbTestSchedule = testSchedule.SearchForSummaryTestScheduleOfClass("@YearID", intYearID, "@Semester", intSemester, "@ListClassID", strListClassID);
            lstWeek = new List<int>();
            foreach (DataRow r in testSchedule.GetListWeekOfClass("@YearID", intYearID, "@Semester", intSemester, "@ListClassID", strListClassID).Rows)
                lstWeek.Add(Convert.ToInt32(r["Week"]));

            // Build order matters. The template must exist before FillData writes schedules, and
            // free days are written after schedules so they overwrite them. HiddenData runs last
            // because FillData and FillSchoolFreeDate address rows as day * 18 + lesson, which
            // holds only while all 126 rows exist.
            RepairDataTable();
            FillData();
            FillSchoolFreeDate();
            HiddenData();
            // Bound only after the rows are final; ModifiedGrid then styles the columns the
            // binding produced.
            gcData.DataSource = dtbData;
            ModifiedGrid();
        }

        /// <summary>
        /// Tạo khuôn dữ liệu
        /// </summary>
        private void RepairDataTable()
        {                                   
            // Columns are created on the first call only. Later calls clear the rows and reuse the
            // schema, so the bound grid keeps its columns across searches.
            if (dtbData == null)
            {
                dtbData = new DataTable();

                dtbData.Columns.Add("Day", typeof(int));
                dtbData.Columns.Add("DayText", typeof(string));
                dtbData.Columns.Add("Session", typeof(string));                
                dtbData.Columns.Add("LessionTime", typeof(int));
                dtbData.Columns.Add("LessionTimeText", typeof(string));
                dtbData.Columns.Add("TestSessionID", typeof(int));
                dtbData.Columns.Add("TestSessionText", typeof(string));

                // 54 week columns, Week0..Week53, each captioned with its 1-based number: Week0
                // shows as "Tuần 1".
                for (int i = 0; i < 54; i++)
                {
                    string strFieldName = "Week" + i.ToString();
                    dtbData.Columns.Add(strFieldName, typeof(string));
                    dtbData.Columns[strFieldName].Caption = "Tuần " + (i + 1).ToString();
                }
            }
            else
                dtbData.Clear();

            // Builds a lookup from lesson number to the test session covering it, plus that
            // session's label.
            DataTable dtbTestSession = SimsService.SIM_TestSessionService.Table;
            Hashtable hsTestSessionID = new Hashtable();
            Hashtable hstestSessionName = new Hashtable();
            // Starts at row 1, so row 0 of the session table never contributes a mapping.
            for (int i = 1; i < dtbTestSession.Rows.Count; i++)
            {
                DataRow r = dtbTestSession.Rows[i];
                int intStartLession = Convert.ToInt32(r["StartLession"]);
                int intFinishLession = Convert.ToInt32(r["FinishLession"]);

                string strTestSessionName = "";
                // The label is the session name, start time and finish time on three lines. If
                // either time is missing, the label stays empty and the row later shows its lesson
                // number instead.
                if (r["StartTime"].ToString() != "" && r["FinishTime"].ToString() != "")
                    strTestSessionName = r["TestSessionName"] + "\r\n" + Convert.ToDateTime(r["StartTime"]).ToString("HH:mm") + "\r\n" + Convert.ToDateTime(r["FinishTime"]).ToString("HH:mm");

                for (int j = intStartLession; j <= intFinishLession; j++)
                {
                    // When sessions overlap, the session met first in the loop keeps the lesson.
                    if (!hsTestSessionID.ContainsKey(j))
                    {
                        hsTestSessionID.Add(j, r["TestSessionID"]);
                        hstestSessionName.Add(j, strTestSessionName);
                    }
                }
            }

            // Builds 7 × 18 = 126 rows in day-major order, so the row index equals day * 18 +
            // lesson until HiddenData removes rows.
            for (int d = 0; d < 7; d++)
            {
                for (int s = 0; s <= 17; s++)
                {
                    DataRow r = dtbData.NewRow();
                    
                    r["Day"] = d;
                    // Day 0 is shown as "2" and day 6 as "8".
                    r["DayText"] = (d + 2).ToString();
                    // Cell merging is on in the grid, so equal adjacent values merge. The trailing
                    // space on odd days keeps the same session label on two neighboring days from
                    // being equal, so the merged labels stay split at each day boundary.
                    r["Session"] = arrSession[Convert.ToInt16((s / 6) + 1)] + (d % 2 == 0 ? "" : " ");
                    r["LessionTime"] = s;
                    // Lessons with no session get a null TestSessionID; FindPosition and
                    // FindPositionOfDrop reject such rows, so nothing can be added, pasted or
                    // dropped there.
                    if (hsTestSessionID.ContainsKey(s))
                    {
                        r["TestSessionID"] = Convert.ToInt32(hsTestSessionID[s]);
                        if (hstestSessionName[s].ToString() != "") r["TestSessionText"] = hstestSessionName[s].ToString();
                        else r["TestSessionText"] = s;
                    }
                    else
                    {
                        r["TestSessionID"] = DBNull.Value;
                        r["TestSessionText"] = s;
                    }
                    // Lessons are shown 1-based: lesson 0 displays as 1.
                    r["LessionTimeText"] = (s + 1);
                    for (int w = 0; w < 54; w++)
                    {
                        string strFieldName = "Week" + w.ToString();
                        // Empty slots get lesson % 6 (0–5), a single character that is unique
                        // within its session. The rest of the form treats single-character values
                        // as empty. Because the digits differ, neighboring empty slots neither
                        // merge in the grid nor match in the equal-value scans of FindPosition.
                        r[strFieldName] = (s) % 6;
                    }

                    dtbData.Rows.Add(r);
                }
            }           
            

            // The edit table starts as an exact copy, so its empty slots hold the same digits, and
            // GetTestScheduleID returns "" for them because they have no fourth ';' part.
            dtbDataEdit = dtbData.Copy();
        }

        /// <summary>
        /// Nạp dữ liệu vào
        /// </summary>
        private void FillData()
        {
            // Each schedule row writes its text into dtbData and its IDs into dtbDataEdit for
            // every lesson from StartLession to FinishLession, in the column named after its week.
            foreach (DataRow r in dtbTestSchedule.Rows)
            {
                string classID = r["ClassID"].ToString();
                string scheduleID = r["ScheduleID"].ToString();
                string teacherID1 = r["TeacherID1"].ToString();
                string teacherName1 = r["TeacherShortName1"].ToString();
                string teacherName2 = r["TeacherShortName2"].ToString();
                string roomID = r["RoomID"].ToString();
                string roomName = r["RoomName"].ToString();
                if (r["RoomName2"].ToString() != "") roomName = roomName + "," + r["RoomName2"].ToString();
                string fullName = r["FullName"].ToString();
                string subjectID = r["SubjectID"].ToString();
                string subjectShortName = r["SubjectShortName"].ToString();
                string subjectName = r["SubjectName"].ToString();
                string week = Convert.ToString(r["Week"]);
                int day = Convert.ToInt32(r["Day"]);
                int intStartLession = Convert.ToInt32(r["StartLession"]);
                int intFinishLession = Convert.ToInt32(r["FinishLession"]);
                bool isExercise = Convert.ToBoolean(r["IsPractice"]);
                // TestOrder "2" appends a marker that gvData_RowCellStyle looks for to color the
                // cell pink; practice tests get " (TH)" at the very end.
                string intTestOrder = (r["TestOrder"].ToString() == "2") ? "(lần 2)" : "";
                // Four lines: subject, room(s) joined by a comma, teacher 1, and teacher 2
                // followed by the markers.
                string strCellValue = subjectShortName + "\r\n" + roomName + "\r\n" + teacherName1 + "\r\n" + teacherName2 + intTestOrder;
                if (isExercise) strCellValue += " (TH)";

                // Entries of other classes in the list are tagged: ClassType "1" gets "* ", and
                // other types get the last character of their class ID in parentheses, so an ID
                // ending in 2 gives "(2) ".
                if (classID != strSelectedClassID)
                {
                    if (r["ClassType"].ToString() == "1")
                        strCellValue = "* " + strCellValue;
                    else
                        strCellValue = "(" + classID[classID.Length - 1] + ") " + strCellValue;
                }
                for (int l = intStartLession; l <= intFinishLession; l++)
                {
                    // The row index relies on the full 126-row layout; for example, day 2, lesson
                    // 7 → 2 * 18 + 7 = 43.
                    int intIndex = day * 18 + l;

                    // More than 3 characters means another entry already holds the slot
                    // (placeholders have one character), so the two texts are merged line by line.
                    if (dtbData.Rows[intIndex]["Week" + week].ToString().Length > 3)
                    {
                        string strValue = dtbData.Rows[intIndex]["Week" + week].ToString() + "\r\n" + strCellValue;
                        strValue = strValue.Replace("\r\n", ";");
                        string[] arrCellValue = strValue.Split(';');
                        // Pairs the 4 lines of the existing text with the 4 lines of the new one.
                        // Lines M1, R1, T1, U1 plus M2, R2, T2, U2 become "M1 - M2", "R1 - R2",
                        // "T1 - T2", "U1 - U2". A third entry repeats the step and gives "M1 - M2
                        // - M3".
                        strValue = arrCellValue[0] + " - " + arrCellValue[1] + "\r\n" + arrCellValue[2] + " - " + arrCellValue[3] + "\r\n" + arrCellValue[4] + " - " + arrCellValue[5] + "\r\n" + arrCellValue[6] + " - " + arrCellValue[7];
                        dtbData.Rows[intIndex]["Week" + week] = strValue;
                    }
                    else
                        dtbData.Rows[intIndex]["Week" + week] = strCellValue;

                    // The edit cell is overwritten, so where entries overlap it keeps the IDs of
                    // the last row processed.
                    dtbDataEdit.Rows[intIndex]["Week" + week] = roomID + ";" + teacherID1 + ";" + subjectID + ";" + scheduleID;
                }
            }
        }

        /// <summary>
        /// Nap cac ngay nghi vao lich thi
        /// </summary>
        private void FillSchoolFreeDate()
        {
            // Walks 54 × 7 consecutive days from the year start. c is the day offset within the
            // week, so the weekday of the start date is treated as Day 0.
            DateTime tmpDate = dtmFromDate;
            DataTable dtbSchoolFreeDate = new SIM_SchoolFreeDateDAO().GetAll();
            for (int w = 0; w < 54; w++)
                for (int c = 0; c < 7; c++)
                {
                    foreach (DataRow peSchoolFreeDate in dtbSchoolFreeDate.Rows)
                    {
                        DateTime date = Convert.ToDateTime(peSchoolFreeDate["Date"]);
                        // Compares month and day only, so each free date applies in every year.
                        if ((tmpDate.Month == date.Month) && (tmpDate.Day == date.Day))
                        {
                            string strColumnName = "Week" + w.ToString();

                            // Overwrites all 18 lessons of that day in this week's column with "[
                            // description ]", replacing any schedule text FillData wrote;
                            // dtbDataEdit is not changed.
                            for (int s = 0; s < 18; s++)
                                dtbData.Rows[c * 18 + s][strColumnName] = "[ " + peSchoolFreeDate["Description"] + " ]";
                            // Only the first matching free date labels a given day.
                            break;
                        }
                    }
                    tmpDate = tmpDate.AddDays(1);
                }
        }

        /// <summary>
        /// Ẩn các dòng không có dữ liệu để hiển thị
        /// </summary>
        private void HiddenData()
        {                        
            // Scans 6-row blocks, each one session of one day. i advances only when a block is
            // kept, because removing a block shifts the next block into index i.
            for (int i = 0; i < dtbData.Rows.Count; )
            {
                int j = 0;
                for (j = 0; j < 6; )
                {
                    int n = 0;
                    for (n = 0; n < 54; n++)
                    {
                        string strValue = dtbData.Rows[i + j]["Week" + n.ToString()].ToString();
                        // A block is kept if any of its rows has, in any week, a value longer than
                        // one character that is not a free-day label; placeholders and "[ ... ]"
                        // labels alone do not keep it.
                        if (strValue.Length > 1 && !strValue.Contains("[ "))
                        {
                            break;
                        }
                    }
                    if (n < 54) break;
                    j++;

                }
                // When all 6 rows are empty, they are removed from both tables at the same index
                // so the tables stay aligned. From here on the row index no longer equals day * 18
                // + lesson, and later code reads the Day and LessionTime columns instead.
                if (j == 6)
                {
                    for (j = 0; j < 6; j++)
                    {
                        dtbData.Rows.RemoveAt(i);
                        dtbDataEdit.Rows.RemoveAt(i);
                    }
                }
                else
                    i += 6;
            }

        }
        #endregion

        /// <summary>
        /// Chinh lai tieu de cot
        /// </summary>
        private void ModifiedGrid()
        {
            // Every column is centered; week columns and the session column get a multi-line memo
            // editor in 7-point Tahoma so the four-line texts are visible.
            foreach (DevExpress.XtraGrid.Columns.GridColumn peColumn in gvData.Columns)
            {
                peColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                peColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                if (peColumn.FieldName.Contains("Week"))
                {
                    Control.RepositoryItemMyMemoEdit ri = new Control.RepositoryItemMyMemoEdit();
                    peColumn.ColumnEdit = ri;                    
                    peColumn.AppearanceCell.Font = new Font("Tahoma", 7);
                    peColumn.AppearanceCell.Options.UseTextOptions = true;
                    // Fits each week column to its content; flowLayoutPanel1_Resize later sets a
                    // uniform width.
                    peColumn.BestFit();
                }
                else if (peColumn.FieldName == "TestSessionText")
                {
                    Control.RepositoryItemMyMemoEdit ri = new Control.RepositoryItemMyMemoEdit();
                    peColumn.ColumnEdit = ri;                    
                    peColumn.AppearanceCell.Font = new Font("Tahoma", 7);
                    peColumn.AppearanceCell.Options.UseTextOptions = true;                    

                    //thay đổi properties
                    peColumn.Width = 40;
                    peColumn.OptionsColumn.FixedWidth = true;
                    peColumn.Caption = "Ca thi";
                }
                else
                {
                    // Day, TestSessionID and LessionTime are used only by the code and are hidden;
                    // the three label columns get fixed 40-pixel widths and captions.
                    switch (peColumn.FieldName)
                    {
                        case "Day":
                        case "TestSessionID":
                        case "LessionTime":
                            peColumn.Visible = false;
                            break;
                        case "DayText":                            
                            //thay đổi properties
                            peColumn.Width = 40;
                            peColumn.OptionsColumn.FixedWidth = true;
                            peColumn.Caption = "Thứ";
                            break;
                        case "Session":
                            //thay đổi properties
                            peColumn.Width = 40;
                            peColumn.OptionsColumn.FixedWidth = true;
                            peColumn.Caption = "Buổi";
                            break;
                        case "LessionTimeText":
                            //thay đổi properties
                            peColumn.Width = 40;
                            peColumn.OptionsColumn.FixedWidth = true;
                            peColumn.Caption = "Tiết";
                            break;
                    }
                }
            }

            // Only weeks listed in lstWeek are shown, placed after the fixed columns in order of
            // week number; for example, lstWeek {3, 7} shows Week3 and Week7 only.
            for (int i = 0; i < 54; i++)
            {
                bool bolVisible = false;
                string strColumnName = "Week" + i.ToString();
                bolVisible = lstWeek.IndexOf(i) >= 0;

                gvData.Columns[strColumnName].Visible = bolVisible;
                if (bolVisible)
                {
                    gvData.Columns[strColumnName].VisibleIndex = i + 5;
                    gvData.Columns[strColumnName].MinWidth = 20;
                    gvData.Columns[strColumnName].OptionsColumn.FixedWidth = true;
                }
            }
        }

        /// <summary>
        /// Lấy dữ liệu xuống các control
        /// </summary>
        private void LoadDataToView()
        {
            ToolStripMenuItem mnuItemEdit = this.mnuItemEdit;
            ToolStripMenuItem mnuItemCut = this.mnuItemCut;
            ToolStripMenuItem mnuItemCopy = this.mnuItemCopy;
            ToolStripMenuItem mnuItemDelete = this.mnuItemDelete;

            // Starts with Edit, Delete, Copy and Cut disabled, then enables all four only when the
            // focused cell is in a week column, has more than one character and does not start
            // with "[".
            mnuItemEdit.Enabled = mnuItemDelete.Enabled = mnuItemCopy.Enabled = mnuItemCut.Enabled = false;

            DataRow r = gvData.GetFocusedDataRow();
            if (r != null)
				if (gvData.FocusedColumn != null)
					if (gvData.FocusedColumn.FieldName.Contains("Week"))
					{
						string strValue = r[gvData.FocusedColumn.FieldName].ToString();
						if (strValue.Length > 1)
						{
							if (strValue.IndexOf("[") != 0)
							{
								ToolStripMenuItem mnuItemEdit1 = this.mnuItemEdit;
								ToolStripMenuItem mnuItemCut1 = this.mnuItemCut;
								ToolStripMenuItem mnuItemCopy1 = this.mnuItemCopy;
								ToolStripMenuItem mnuItemDelete1 = this.mnuItemDelete;
								mnuItemEdit1.Enabled = mnuItemDelete1.Enabled = mnuItemCopy1.Enabled = mnuItemCut1.Enabled = true;
							}
						}
					}
        }
        #endregion

        #region Methods...

        public void LoadReferenceData()
        {            
            // Runs on a thread started by the Load handler and marshals itself to the UI thread
            // before initializing the class and year/semester selectors.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                uClass.InitData();
                uYearSemester.InitData(true);
            }
        }


        public void RefreshReferenceData()
        {
            // Same marshaling as LoadReferenceData; the refresh menu item calls it.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(RefreshReferenceData));
            }
            else
            {
                uClass.RefrehData();
                uYearSemester.RefrehData();
            }
        }
        #endregion

        #region Validations...
        /// <summary>
        /// Both selectors must validate, because ReadData reads the year and semester with .Value.
        /// </summary>
        private bool IsValidData()
        {
            if (!uClass.IsValidData()) return false;
            if (!uYearSemester.IsValidData()) return false;

            return true;
        }

        #endregion


        #region Các hàm xử lý cho sửa

        //Trường hợp đang kéo-thả mà thao tác Esc
        private void CancelEdit()
        {
            //Hủy first rectangle
            UnCheckClipboardInGridOfDrag();

            //Trả các biến đang chiếm chõ về giá trị mặc định
            strTestScheduleClipboardOfDrag = null;
            // Clearing these ends any drag in progress, so MouseMove stops drawing the overlay and
            // DropData returns false; the copy/cut clipboard ID is kept.
            intRowDrag = -1;
            intWeekDrag = -1;
            strValueOfDrag = "";
            intLengDrag = -1;

            //Hủy second rectangle
            if (gcData.Controls["lblRectangle"] != null)
            {
                Label lbl = gcData.Controls["lblRectangle"] as Label;
                lbl.Visible = false;
            }

            //Hủy clipboard ordinal
            UnCheckClipboardInGrid();
        }

        //Với cột week, row bắt đầu và cột, lấy về id của lịch thi
        private string GetTestScheduleID(int from, int startRow, string strColumn)
        {
            // from is a lesson index inside a session block; adding startRow turns it into a row
            // index of dtbData and dtbDataEdit.
            return GetTestScheduleID(startRow + from, strColumn);
        }

        //Với cột week, row, lấy về id của lịch thi
        private string GetTestScheduleID(int rowFrom, string strColumn)
        {
            // A null column means the focused column.
            if (strColumn == null) strColumn = gvData.FocusedColumn.FieldName;
            string strValue = dtbDataEdit.Rows[rowFrom][strColumn].ToString();
            string[] arrValue = strValue.Split(';');
            // Scheduled slots hold four ';' parts with the schedule ID last; placeholder digits
            // have one part and yield "".
            if (arrValue.Length > 3) return arrValue[3];
            return "";
        }
        #endregion

        #region ...
        //Tìm vị trí của phần tử cần chép, dán
        private bool FindPosition(ref int from, ref int to, ref int min, ref int max, ref int startRow, ref int day, ref int week, ref int testSessionID, bool findToPasteOfCut)
        {
            // For the focused week cell, finds the lesson range of its entry (from..to) and the
            // widest range around it, within the same 6-lesson session and the same test session,
            // that is free (min..max). All four are lesson indices, and startRow converts them to
            // table rows. Returns false before the first search, with no focused column, outside
            // week columns, and on rows without a test session.
            if (gvData.FocusedColumn == null) return false;
            if (dtbData == null) return false;

            string strColumnName = gvData.FocusedColumn.FieldName;
            //Kiểm tra cột hiện tại có phải là cột tuần hay không (theo lập kế hoạch)
            if (strColumnName.Contains("Week"))
            {
                //Lấy tuần hiện tại
                week = Convert.ToInt32(strColumnName.Replace("Week", ""));
                //Tìm indexrow hiện tại
                int focusRowHandle = gvData.FocusedRowHandle;
                if (focusRowHandle < 0) return false;
                DataRow r = dtbData.Rows[focusRowHandle];
                if (r["TestSessionID"] == DBNull.Value) return false;

                day = Convert.ToInt32(r["Day"]);
                //Lấy giá trị cần chép
                string strFocusValue = r[strColumnName].ToString();
                //Lấy vị trí
                int rowIndex = Convert.ToInt32(r["LessionTime"]);
                // Session block bounds: lesson 8 gives sessionIndex 6 and endSessionIndex 12, so
                // every scan stays within lessons 6–11.
                int sessionIndex = (rowIndex / 6) * 6;
                int endSessionIndex = sessionIndex + 6;

                testSessionID = Convert.ToInt32(r["TestSessionID"]);

                from = rowIndex - 1;
                // With startRow = handle − lesson, startRow + lesson is still the table row after
                // HiddenData removed earlier blocks, because the 6 rows of a kept block stay
                // contiguous. Row handles are used as dtbData indices, which depends on the grid
                // having sorting, grouping and filtering disabled.
                startRow = focusRowHandle - rowIndex;
                // Extends upward while the text equals the focused cell's text; because
                // placeholders differ per row, this groups only the lessons of one entry.
                while (from >= sessionIndex)
                {
                    if (dtbData.Rows[from + startRow][strColumnName].ToString() != strFocusValue)
                    {
                        break;
                    }
                    from--;
                }
                from = from + 1;

                to = rowIndex + 1;
                while (to < endSessionIndex)
                {
                    if (dtbData.Rows[to + startRow][strColumnName].ToString() != strFocusValue)
                    {
                        break;
                    }
                    to++;
                }
                to = to - 1;

                // min and max start one step outside from..to and grow across free rows of the
                // same test session.
                min = from;
                max = to;

                min--;
                max++;
				string strTmpValue;
				while (min >= sessionIndex)
				{
					//Kiểm tra là phần có được thi hay không (không có chứa [Ngay nghi..])
					strTmpValue = dtbData.Rows[min + startRow][strColumnName].ToString();

					// For a paste after Cut, rows marked with "_" count as free, so a cut block
					// can be pasted over its own old place; otherwise any text longer than one
					// character stops the scan.
					if (findToPasteOfCut)
					{
						if (strTmpValue.Length > 1 && strTmpValue.IndexOf("_") != 0)
						{
							break;
						}
					}
					else
					{
						if (strTmpValue.Length > 1)
						{
							break;
						}
					}

					//Kiểm tra ca thi có bằng ca thi đang dán, chép hay khong.
					string strTmp = dtbData.Rows[min + startRow]["TestSessionID"].ToString();
					// The range also stops where the test session changes, so a pasted entry never
					// spans two sessions.
					if (strTmp != testSessionID.ToString())
					{
						break;
					}

					min--;
				}

				while (max < endSessionIndex)
				{
					//Kiểm tra là phần có được thi hay không (không có chứa [Ngay nghi..])
					strTmpValue = dtbData.Rows[max + startRow][strColumnName].ToString();

					if (findToPasteOfCut)
					{
						if (strTmpValue.Length > 1 && strTmpValue.IndexOf("_") != 0)
						{
							break;
						}
					}
					else
					{
						if (strTmpValue.Length > 1)
						{
							break;
						}
					}

					//Kiểm tra ca thi có bằng ca thi đang dán, chép hay khong.
					string strTmp = dtbData.Rows[max + startRow]["TestSessionID"].ToString();
					if (strTmp != testSessionID.ToString())
					{
						break;
					}
					max++;
				}

				// Steps back to the last row that passed both checks.
				min++;
				max--;

				// When the focused cell is empty, from..to becomes the focused lesson through the
				// end of the free range. Example: lessons 6–11 with an entry in 7–8 and lessons
				// 9–11 free. Focusing 8 gives from 7, to 8, min 6, max 11; focusing 9 gives from
				// 9, to 11, min 9, max 11.
				if (strFocusValue.Length < 2)
				{
					from = rowIndex;
					to = max;
				}
                return true;
            }
            return false;
        }

        //bolIsNew: có phải là sửa hoặc xóa hay là thêm mới
        private void ShowEditForm(bool bolIsNew)
        {
            // Cells containing "[" (free days) open nothing.
            DataRow r = gvData.GetFocusedDataRow();
            if (r != null)
				if (r[gvData.FocusedColumn.FieldName].ToString().Contains("[")) return;

            // The dialog's class is locked in every mode.
            frmEdit.ClassReadOnly = true;//edit

            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            int week = 0;
            int day = 0;
            int testSessionID = 0;
            bool isSelected = FindPosition(ref from, ref to, ref min, ref max, ref startRow, ref day, ref week, ref testSessionID, false);
            // Add inside a test session prefills the dialog with week, day, class and session;
            // anywhere else it passes only year, semester and class.
            if (bolIsNew)
            {
                if (isSelected)
                {
                    frmEdit.ShowEditForm(null, intYearID, intSemester, week, day, strSelectedClassID, null, null, null,
                        null, null, null, null, testSessionID, null, null, null, null, null);
                }
                else
                {
                    //thêm ngoài vùng quy ước thì coi như ko có ca thi
                    frmEdit.ShowEditForm(null, intYearID, intSemester, null, null, strSelectedClassID, null, null,
                        null, null, null, null, null, null, null, null, null, null, null);
                }
                frmEdit.ShowDialog();
            }
            else
            {
                if (isSelected)
                {
                    // Edit on a scheduled cell opens that schedule by the ID stored in
                    // dtbDataEdit. On an empty cell it acts like Add with the position prefilled,
                    // and outside a test session it opens nothing.
                    if (dtbData.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString().Length > 1)
                    {
                        string strScheduleID = GetTestScheduleID(from, startRow, null);
                        int intScheduleID = Convert.ToInt32(strScheduleID);
                        frmEdit.ShowEditForm(intScheduleID);
                        frmEdit.ShowDialog();
                    }
                    else
                    {
                        frmEdit.ShowEditForm(null, intYearID, intSemester, week, day, strSelectedClassID, null, null, null,
                        null, null, null, null, testSessionID, null, null, null, null, null);
                        frmEdit.ShowDialog();
                    }
                }
                else return;
            }


            // A confirmed dialog reruns the search, which rebuilds the whole grid.
            if (frmEdit.IsOk)
                btnSearch_Click(null, null);
        }

        //Xóa lịch thi
        private bool DeleteData()
        {
            // Free-day cells and cut-marked cells cannot be deleted.
            DataRow r = gvData.GetFocusedDataRow();
            if (r != null)
                if (r[gvData.FocusedColumn.FieldName].ToString().IndexOf("[") == 0 || r[gvData.FocusedColumn.FieldName].ToString().IndexOf("_") == 0)
                    return false;

            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            int week = 0;
            int day = 0;
            int testSessionID = 0;
            string strColumnName = gvData.FocusedColumn.FieldName;

            //Chi cho tac dong vao phan he tuan o quy ac
            if (FindPosition(ref from, ref to, ref min, ref max, ref startRow, ref day, ref week, ref testSessionID, false) == true)
            {
                // More than two characters marks a scheduled slot here, and the user must confirm
                // before the database delete runs.
                if (dtbData.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString().Length > 2)
                {
                    if (MessageManager.Confirm("Bạn muốn xóa lịch thi tại vị trí này?") == DialogResult.Yes)
                    {
                        //Lay ve ID cua lich thi de xoa
                        string strScheduleID = GetTestScheduleID(from, startRow, null);

                        if (strScheduleID != "")
                        {
                            SIM_TestSchedule testSchedule = new SIM_TestSchedule();
                            // Only after a successful delete are the block's rows reset, in both
                            // tables, to the placeholders RepairDataTable wrote (lesson % 6), so
                            // the grid updates without a new search.
                            if (!testSchedule.Delete(Convert.ToInt64(strScheduleID)))
                            {
                                ErrorManager.Error("Việc xóa lịch thi bị lỗi! Vui lòng kiểm tra lại dữ liệu!");
                                return false;
                            }
                            else
                            {
                                for (int i = from; i <= to; i++)
                                {
                                    dtbData.Rows[startRow + i][strColumnName] = i % 6;
                                    dtbDataEdit.Rows[startRow + i][strColumnName] = i % 6;
                                }
                            }
                        }
                    }
                }
            }

            // Also returns true when the user declines or the cell is empty; false comes only from
            // a blocked cell or a failed delete.
            return true;
        }


        //Unchecked clipboard trong grid
        private void UnCheckClipboardInGrid()
        {
            // Strips the leading "_" cut mark from every week cell of dtbData.
            if (dtbData != null)
            {
                for (int i = 0; i < dtbData.Rows.Count; i++)
                {
                    DataRow r = dtbData.Rows[i];
                    for (int j = 0; j < 54; j++)
                    {
                        string strColumnName = "Week" + j.ToString();
                        string strValue = r[strColumnName].ToString();
                        if (strValue.IndexOf("_") == 0)
                            r[strColumnName] = strValue.Substring(1);
                    }
                }
            }

            // Clearing marks after a Cut disables Paste. CopyData and CutData re-enable it once
            // their push succeeds, which happens after this call.
            if (bolClipboardByCut)
                mnuItemPaste.Enabled = false;
        }

        //Lưu tạm giá trị
        //isCut: chép = false, cắt = true
        private bool PushTestScheduleToClipboard(bool isCut)
        {
            // Free-day cells cannot be copied or cut.
            DataRow r = gvData.GetFocusedDataRow();
            if (r != null)
				if (r[gvData.FocusedColumn.FieldName].ToString().Contains("[")) return false;

            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            int week = 0;
            int day = 0;
            int testSessionID = 0;
            bool isSelected = FindPosition(ref from, ref to, ref min, ref max, ref startRow, ref day, ref week, ref testSessionID, false);
            if (isSelected)
            {
                // Only a scheduled slot is taken: the schedule ID from dtbDataEdit and the block
                // length in lessons, which PasteData compares with the free space at the target.
                if (dtbData.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString().Length > 1)
                {
                    strTestScheduleClipboard = GetTestScheduleID(from, startRow, null);
                    // A block covering lessons 7–8 gives a length of 2; this field is shared with
                    // dragging.
                    intLengDrag = to - from + 1;

                    // Old cut marks are removed before new ones are written, so at most one cut
                    // block is marked.
                    UnCheckClipboardInGrid();

                    //BẮT ĐẦU ĐÁNH DẤU CLIPBOARD
                    string strColumnName = "Week" + week.ToString();
                    // Cut prefixes each row of the block with "_". gvData_RowCellStyle draws such
                    // cells gray on light yellow, and FindPosition treats them as free when
                    // pasting. Copy leaves the text unchanged.
                    if (isCut)
                    {
                        for (int i = from; i <= to; i++)
                        {
                            dtbData.Rows[i + startRow][strColumnName] = "_" + dtbData.Rows[i + startRow][strColumnName];
                        }
                    }

                    bolClipboardByCut = isCut;

                    return true;
                }
            }

            return false;
        }

        //Chép
        private void CopyData()
        {
            // Paste is enabled only when the push found a scheduled slot.
            if (PushTestScheduleToClipboard(false))
            {
                mnuItemPaste.Enabled = true;
            }
        }

        //Cắt
        private void CutData()
        {
            //isCut: chép = false, cắt = true
            if (PushTestScheduleToClipboard(true))
            {
                mnuItemPaste.Enabled = true;
            }
        }


        //Dán
        private bool PasteData()
        {
            // Moves the clipboard schedule (after Cut) or duplicates it (after Copy) to the
            // focused slot. The target must be empty or part of the cut block, lie in a test
            // session and offer enough free lessons. Teacher, room, class and overall schedule
            // conflicts are then checked, and any message stops the paste before anything is
            // written.
            if (strTestScheduleClipboard != null && strTestScheduleClipboard != "")
            {
                DataRow r = gvData.GetFocusedDataRow();
                if (r != null)
                {
                    string strValue = r[gvData.FocusedColumn.FieldName].ToString();
                    if (strValue.Length > 1 && strValue.IndexOf("_") != 0)
                    {
                        MessageManager.Warning("Bạn chỉ được dán vào những tiết có thể thi và còn trống!");
                        return false;
                    }
                }

                //Tìm vi tri cua o can tạm
                int from = 0;
                int to = 0;
                int min = 0;
                int max = 0;
                int startRow = 0;
                int week = 0;
                int day = 0;
                int testSessionID = 0;
                // Passing true lets the free range run through the cut block's own rows.
                bool isSelected = FindPosition(ref from, ref to, ref min, ref max, ref startRow, ref day, ref week, ref testSessionID, true);
                if (!isSelected)
                {
                    return false;
                }

                //Tính toán ngày của ô được dán, nếu trùng với ngày nghỉ thì thôi
                DateTime dteDate = dtmFromDate.AddDays((day + (week * 7)));
                // The date is the year start plus day + 7·week days: week 3, day 2 → 23 days
                // later. For the space check, the free lessons from the focused lesson to max must
                // cover the copied length: focused lesson 9 with max 11 gives 3, enough for a
                // 3-lesson block but not a 4-lesson one.
                int intRow = Convert.ToInt32(r["LessionTime"]);
                //Kiem tra chieu dai cua o duoc dan co dai hon chieu dai tam cua copy ko
                if (max - intRow + 1 < intLengDrag)
                {
                    MessageManager.Warning("Không đủ chỗ trống để dán dữ liệu!");
                    return false;
                }

                //Lay tt cho o cần update
                SIM_TestSchedule testSchedule = new SIM_TestSchedule();
                // The schedule is reloaded from the database, so the pasted entry carries its
                // stored teachers, rooms and class rather than the grid text.
                testSchedule.ScheduleID = Convert.ToInt32(strTestScheduleClipboard);
                if (!testSchedule.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return false;
                }

                //Lấy tt ca thi mới để kiểm tra
                SIM_TestSession testSession = new SIM_TestSession();
                testSession.TestSessionID = testSessionID;
                if (!testSession.Get())
                {
                    MessageManager.Error("Việc lấy thông tin ca thi bị lỗi!");
                    return false;
                }

                string strList = null;
                // The schedule's ID goes to every free-time check in the same comma-wrapped form
                // as the class list, for example ",42,".
                if (strTestScheduleClipboard != null) strList = "," + strTestScheduleClipboard + ",";
                string strMessage = "";
                // Teacher 1, teacher 2, room 1 and room 2 are checked only when set, each against
                // the target date and the start and finish lessons of the target test session.
                if (testSchedule.TeacherID1 != null && testSchedule.TeacherID1 != "")
                {
                    strMessage = new SIM_TeacherDAO().CheckFreeTime(testSchedule.TeacherID1, new SIM_TeacherDAO().Get(testSchedule.TeacherID1).TeacherShortName, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }
                if (testSchedule.TeacherID2 != null && testSchedule.TeacherID2 != "")
                {
                    strMessage = new SIM_TeacherDAO().CheckFreeTime(testSchedule.TeacherID2, new SIM_TeacherDAO().Get(testSchedule.TeacherID2).TeacherShortName, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }
                if (testSchedule.RoomID != null && testSchedule.RoomID != "")
                {
                    strMessage = new SIM_RoomDAO().CheckFreeTime(testSchedule.RoomID, testSchedule.RoomID, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }
                if (testSchedule.RoomID2 != null && testSchedule.RoomID2 != "")
                {
                    strMessage = new SIM_RoomDAO().CheckFreeTime(testSchedule.RoomID2, testSchedule.RoomID2, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }

                // The class check always runs, and on a conflict it moves focus to the class
                // selector.
                strMessage = new SIM_ClassDAO().CheckFreeTime(testSchedule.ClassID, testSchedule.ClassID, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                if (strMessage != "")
                {
                    MessageManager.Warning(strMessage);
                    uClass.Focus();
                    return false;
                }
                // Final check across all test schedules for that date and lesson range.
                strMessage = new SIM_TestSchedule().CheckFreeTime(dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, strList);
                if (strMessage != "")
                {
                    MessageManager.Warning(strMessage);
                    return false;
                }

                // Only the position fields (week, day, date, session) and the user change; every
                // other field keeps its loaded value.
                testSchedule.Week = week;
                testSchedule.Day = day;
                testSchedule.Date = dteDate;
                testSchedule.CreatedUser = UserSession.Username;
                testSchedule.TestSessionID = testSessionID;
                //Nếu là cắt (chuyển) thì ko thêm vào, update vào
                if (bolClipboardByCut)
                {
                    // After Cut, the existing record is updated, which moves it. The flag is then
                    // cleared, so pasting the same ID again adds a copy.
                    if (!testSchedule.Update())
                    {
                        ErrorManager.Error(testSchedule.ErrorException);
                        return false;
                    }
                    bolClipboardByCut = false;
                }
                else
                {
                    // After Copy, a new record is added with the loaded data at the new position.
                    if (!testSchedule.Add())
                    {
                        ErrorManager.Error(testSchedule.ErrorException);
                        return false;
                    }
                }

                // On true the caller reruns the search, which rebuilds the grid and drops the cut
                // marks.
                return true;
            }
            return false;
        }
        #endregion


        private void HiddenLabelRectangle()
        {
           
            // Hides the drag overlay if it was ever created; it lives in gcData.Controls under the
            // name lblRectangle.
            if (gcData.Controls["lblRectangle"] != null)
            {
                Label lbl = gcData.Controls["lblRectangle"] as Label;
                lbl.Visible = false;
            }

            
        }
        private bool GetRowAndColumn(MouseEventArgs e, ref int row, ref int week)
        {
            // Hit test by fixed geometry: a 20-pixel header and 20-pixel rows, with week columns
            // starting at x = 175, each intWidthDrag wide, in lstWeek order. Example: width 30 and
            // mouse (240, 65) give row (65 − 20) / 20 = 2, week index (240 − 175) / 30 = 2, and
            // week lstWeek[2].
            if (lstWeek == null || lstWeek.Count == 0) return false;

            int HeightHandle = 20;

            if (e.Y < HeightHandle) return false;
            if (e.X < 175) return false;

            row = (e.Y - HeightHandle) / 20;

            // The row is a visible grid row that callers use as a row handle, so positions below
            // the last row are rejected.
            if (row >= gvData.RowCount) return false;

            int indexWeek = (e.X - 175) / intWidthDrag;
            if (indexWeek < 0 || indexWeek >= lstWeek.Count) return false;
            week = lstWeek[indexWeek];

            return true;
        }

        /// <summary>
        /// Snaps the mouse to the top-left corner of the cell under it using the same geometry:
        /// (240, 65) with width 30 gives x = 2 · 30 + 175 = 235 and y = 2 · 20 + 20 = 60.
        /// </summary>
        private bool GetXY(MouseEventArgs e, ref int x, ref int y)
        {
            int HeightHandle = 20;

            if (e.Y < HeightHandle) return false;
            if (e.X < 175) return false;

            y = ((e.Y - HeightHandle) / 20) * 20 + HeightHandle;
            int indexWeek = (e.X - 175) / intWidthDrag;
            x = indexWeek * intWidthDrag + 175;

            return true;
        }

        /// <summary>
        /// While a drag is in progress, draws a blue label over the cell under the mouse, sized to
        /// the dragged block (intLengDrag × 20 pixels high, one week column wide) and showing the
        /// block's text.
        /// </summary>
        private void Draw_RectangleDrop(MouseEventArgs e)
        {
            if (strTestScheduleClipboardOfDrag == null || strTestScheduleClipboardOfDrag == "") return;

            int h = intLengDrag * 20;
            int y = 0;
            int x = 0;

            if (!GetXY(e, ref x, ref y)) return;

            Label lblRectangle = new Label();
            lblRectangle.Name = "lblRectangle";
            // The label is added to gcData once and found by name on later calls.
            if (gcData.Controls["lblRectangle"] == null)
            {
                gcData.Controls.Add(lblRectangle);
                lblRectangle.AutoSize = false;
                lblRectangle.TextAlign =  System.Drawing.ContentAlignment.MiddleCenter;
                lblRectangle.BackColor = System.Drawing.Color.DodgerBlue;
            }
            else
                lblRectangle = (Label)gcData.Controls["lblRectangle"];

            lblRectangle.Visible = true;
            lblRectangle.Top = y;
            lblRectangle.Left = x;
            lblRectangle.Height = h;
			lblRectangle.Width = intWidthDrag;
            lblRectangle.Text = strValueOfDrag;
        }


        #region Hàm xử lý kéo-nhả
        //Với cột week, row bắt đầu và cột, lấy về id của lịch thi
        private bool FindPositionOfDrop(ref int from, ref int to, ref int min, ref int max, ref int startRow, ref int day, int intRow, int week, ref int testSessionID)
        {
            // Same range search as FindPosition, but for a row and week taken from the mouse
            // rather than the focused cell. Rows of the dragged block marked with "." count as
            // free, so a block can be dropped onto lessons that overlap its own old position.
            string strColumnName = "Week" + week.ToString();
            int focusRowHandle = intRow;
            if (focusRowHandle < 0) return false;
            DataRow r = dtbData.Rows[focusRowHandle];
            if (r["TestSessionID"] == DBNull.Value) return false;

            testSessionID = Convert.ToInt32(r["TestSessionID"]);
            day = Convert.ToInt32(r["Day"]);
            //Lấy giá trị cần chép
            string strFocusValue = r[strColumnName].ToString();
            //Lấy vị trí
            int rowIndex = Convert.ToInt32(r["LessionTime"]);
            int sessionIndex = (rowIndex / 6) * 6;
            int endSessionIndex = sessionIndex + 6;

            from = rowIndex - 1;
            startRow = focusRowHandle - rowIndex;
            while (from >= sessionIndex)
            {
                if (dtbData.Rows[from + startRow][strColumnName].ToString() != strFocusValue)
                {
                    break;
                }
                from--;
            }
            from = from + 1;

            to = rowIndex + 1;
            while (to < endSessionIndex)
            {
                if (dtbData.Rows[to + startRow][strColumnName].ToString() != strFocusValue)
                {
                    break;
                }
                to++;
            }
            to = to - 1;

            min = from;
            max = to;

            min--;
            max++;
            while (min >= sessionIndex)
            {
                //Phần bị highlight thả vào hoặc đã có lịch thi thì ko
                string strTmpValue = dtbData.Rows[min + startRow][strColumnName].ToString();
                if (strTmpValue.Length > 1 && strTmpValue.IndexOf(".") != 0)
                {
                    break;
                }

                //Kiểm tra ca thi có bằng ca thi đang dán, chép hay khong.
                string strTmp = dtbData.Rows[min + startRow]["TestSessionID"].ToString();
                if (strTmp != testSessionID.ToString())
                {
                    break;
                }

                min--;
            }
            while (max < endSessionIndex)
            {
                //Phần bị highlight thả vào hoặc đã có lịch thi thì ko
                string strTmpValue = dtbData.Rows[max + startRow][strColumnName].ToString();
                if (strTmpValue.Length > 1 && strTmpValue.IndexOf(".") != 0)
                {
                    break;
                }
                //Kiểm tra ca thi có bằng ca thi đang dán, chép hay khong.
                string strTmp = dtbData.Rows[max + startRow]["TestSessionID"].ToString();
                if (strTmp != testSessionID.ToString())
                {
                    break;
                }
                max++;
            }

            min++;
            max--;

            // Same empty-cell rule as FindPosition: the range then starts at the lesson under the
            // mouse.
            if (strFocusValue.Length < 2)
            {
                from = rowIndex;
                to = max;
            }

            return true;
        }

        //Unchecked clipboard trong grid
        private void UnCheckClipboardInGridOfDrag()
        {
            // Removes the leading "." drag marks from all week cells; runs when a drag ends
            // without a successful drop and on Esc.
            if (dtbData != null)
            {
                for (int i = 0; i < dtbData.Rows.Count; i++)
                {
                    DataRow r = dtbData.Rows[i];
                    for (int j = 0; j < 54; j++)
                    {
                        string strColumnName = "Week" + j.ToString();
                        string strValue = r[strColumnName].ToString();
                        if (strValue.IndexOf(".") == 0)
                            r[strColumnName] = strValue.Substring(1);
                    }
                }
            }
        }


        /// <summary>
        /// Schedule ID of the block being dragged; a non-empty value tells MouseMove, MouseUp and
        /// DropData that a drag is in progress.
        /// </summary>
        private string strTestScheduleClipboardOfDrag = null;


        /// <summary>
        /// Cell where the drag started; a drop onto that same cell is ignored.
        /// </summary>
        private int intRowDrag = -1;
        private int intWeekDrag = -1;

        /// <summary>
        /// Length in lessons of the block held by drag, copy or cut. It sizes the overlay and sets
        /// the minimum free length needed at the target.
        /// </summary>
        private int intLengDrag = -1;
        /// <summary>
        /// Pixel width of each visible week column, set in flowLayoutPanel1_Resize and used by the
        /// hit tests. It starts at 1 so the divisions in GetRowAndColumn and GetXY have a non-zero
        /// divisor.
        /// </summary>
        private int intWidthDrag = 1;
        /// <summary>
        /// Text of the dragged block, shown on the overlay.
        /// </summary>
        private string strValueOfDrag = "";

        //Lưu tạm giá trị
        //isCut: chép = false, cắt = true
        private bool DragData(MouseEventArgs e)
        {
            int row = 0;
            int week = 0;
            // Starts a drag on mouse down. It finds the block under the mouse; if the block holds
            // an entry, it records the ID, start cell and length and prefixes the rows with ".".
            // It returns false outside the grid, on a free day or on an empty slot.
            if (!GetRowAndColumn(e, ref row, ref week)) return false;
            string strColumnName = "Week" + week.ToString();

            // The hit-test row is used directly as a row handle.
            DataRow r = gvData.GetDataRow(row);
            if (r != null)
				if (r[strColumnName].ToString().Contains("[")) return false;

            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            int day = 0;
            int testSessionID = 0;
            bool isSelected = FindPositionOfDrop(ref from, ref to, ref min, ref max, ref startRow, ref day, row, week, ref testSessionID);
            if (isSelected)
            {
                // Read before the "." marks are added, so the overlay shows the plain entry text.
                strValueOfDrag = dtbData.Rows[startRow + from][strColumnName].ToString();
                if (strValueOfDrag.Length > 1)
                {

                    strTestScheduleClipboardOfDrag = GetTestScheduleID(from, startRow, strColumnName);

                    //BẮT ĐẦU ĐÁNH DẤU CLIPBOARDOfDrop

                    for (int i = from; i <= to; i++)
                    {
                        dtbData.Rows[i + startRow][strColumnName] =  "." + dtbData.Rows[i + startRow][strColumnName];
                    }
                    
                    intRowDrag = row;
                    intWeekDrag = week;
                    intLengDrag = to - from + 1;

                    return true;
                }
            }

            return false;
        }


        //Dán
        private bool DropData(MouseEventArgs e)
        {
            // Moves the dragged schedule to the cell under the mouse. It rejects drops outside the
            // grid, onto the start cell, onto a slot holding another entry, outside a test
            // session, and where fewer free lessons remain than the block needs. It then runs the
            // same conflict checks as PasteData and updates the record.
            if (strTestScheduleClipboardOfDrag != null && strTestScheduleClipboardOfDrag != "")
            {
                int row = 0;
                int week = 0;
                if(!GetRowAndColumn(e, ref row, ref week)) return false;
                // Dropping on the cell where the drag began does nothing.
                if(intRowDrag == row && intWeekDrag == week) return false;

                DataRow r = gvData.GetDataRow(row);
                if( r != null)
                {
                    string strValue = r["Week" + week.ToString()].ToString();
                    // "."-marked rows belong to the dragged block itself and count as free.
                    if (strValue.Length > 1 && strValue.IndexOf(".") != 0)
                    {
                        MessageManager.Warning("Bạn chỉ được thả vào những tiết có thể thi và còn trống!");
                        return false;
                    }
                }

                //Tìm vi tri cua o can tạm
                int from = 0;
                int to = 0;
                int min = 0;
                int max = 0;
                int startRow = 0;
                int day = 0;
                int testSessionID = 0;
                bool isSelected = FindPositionOfDrop(ref from, ref to, ref min, ref max, ref startRow, ref day, row, week, ref testSessionID);
                if (!isSelected)
                {
                    return false;
                }

                //Tính toán ngày của ô được dán, nếu trùng với ngày nghỉ thì thôi
                DateTime dteDate = dtmFromDate.AddDays((day + (week * 7)));
                // Same date arithmetic and space check as PasteData, with the lesson taken from
                // the row under the mouse.
                int intRow = Convert.ToInt32(r["LessionTime"]);
                //Kiem tra chieu dai cua o duoc dan co dai hon chieu dai tam cua copy ko
                if (max - intRow + 1 < intLengDrag)
                {
                    MessageManager.Warning("Không đủ chỗ trống để thả dữ liệu!");
                    return false;
                }

                //Lay tt cho o cần update
                SIM_TestSchedule testSchedule = new SIM_TestSchedule();
                testSchedule.ScheduleID = Convert.ToInt32(strTestScheduleClipboardOfDrag);
                if (!testSchedule.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return false;
                }

                //Lấy tt ca thi mới để kiểm tra
                SIM_TestSession testSession = new SIM_TestSession();
                testSession.TestSessionID = testSessionID;
                if (!testSession.Get())
                {
                    MessageManager.Error("Việc lấy thông tin ca thi bị lỗi!");
                    return false;
                }

                string strList = null;
                if (strTestScheduleClipboardOfDrag != null) strList = "," + strTestScheduleClipboardOfDrag + ",";
                string strMessage = "";
                if (testSchedule.TeacherID1 != null && testSchedule.TeacherID1 != "")
                {
                    strMessage = new SIM_TeacherDAO().CheckFreeTime(testSchedule.TeacherID1, new SIM_TeacherDAO().Get(testSchedule.TeacherID1).TeacherShortName, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }
                if (testSchedule.TeacherID2 != null && testSchedule.TeacherID2 != "")
                {
                    strMessage = new SIM_TeacherDAO().CheckFreeTime(testSchedule.TeacherID2, new SIM_TeacherDAO().Get(testSchedule.TeacherID2).TeacherShortName, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }
                if (testSchedule.RoomID != null && testSchedule.RoomID != "")
                {
                    strMessage = new SIM_RoomDAO().CheckFreeTime(testSchedule.RoomID, testSchedule.RoomID, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }
                if (testSchedule.RoomID2 != null && testSchedule.RoomID2 != "")
                {
                    strMessage = new SIM_RoomDAO().CheckFreeTime(testSchedule.RoomID2, testSchedule.RoomID2, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                    if (strMessage != "")
                    {
                        MessageManager.Warning(strMessage);
                        return false;
                    }
                }

                strMessage = new SIM_ClassDAO().CheckFreeTime(testSchedule.ClassID, testSchedule.ClassID, dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, null, strList);
                if (strMessage != "")
                {
                    MessageManager.Warning(strMessage);
                    uClass.Focus();
                    return false;
                }
                strMessage = new SIM_TestSchedule().CheckFreeTime(dteDate, (int)testSession.StartLession, (int)testSession.FinishLession, strList);
                if (strMessage != "")
                {
                    MessageManager.Warning(strMessage);
                    return false;
                }

                testSchedule.Week = week;
                testSchedule.Day = day;
                testSchedule.Date = dteDate;
                testSchedule.CreatedUser = UserSession.Username;
                testSchedule.TestSessionID = testSessionID;

                // A drop always moves the record through Update, and the transaction is committed
                // only after the update succeeds.
                if (!testSchedule.Update())
                {
                    ErrorManager.Error(testSchedule.ErrorException);
                    return false;
                }
                else
                {
                    testSchedule.CommitTransaction();
                }

                

                return true;
            }
            return false;
        }
        #endregion

        #region Event handlers...
        private void frmSummaryTestScheduleOfClass_Load(object sender, EventArgs e)
        {
            // Permissions and tooltips are set on the UI thread; the selectors are filled on a
            // background thread that marshals back to it.
            CheckPermission();
            SetToolTip();
            new Thread(LoadReferenceData).Start();
        }

        private void frmSummaryTestScheduleOfClass_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; Esc ends
            // a drag and clears cut marks through CancelEdit.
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
                case Keys.F7:
                    break;
                case Keys.Escape:
                    CancelEdit();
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
            // Invalid selectors stop the search; otherwise Process runs on a new thread and
            // marshals to the UI thread.
            if (IsValidData())
            {               
                Thread pThread = new Thread(Process);
                pThread.Start();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Reference data and the search each run on their own thread and marshal to the UI
            // thread; the two are not ordered against each other.
            Thread pThread = new Thread(RefreshReferenceData);
            pThread.Start();
            btnSearch_Click(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid view as it is displayed.
            gvData.QuickExportToExcel();
        }

        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative row handles are not data rows and are skipped.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "DayText")
            {
                // Alternates the day label color: LightSteelBlue for even Day values and white for
                // odd ones.
                if (Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["Day"]) % 2 == 0)
                    e.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                else
                    e.Appearance.BackColor = System.Drawing.Color.White;
            }
            else
            {
                // Session index 0–2 from the lesson: lesson 7 gives 7 % 18 / 6 = 1, the afternoon
                // color.
                int afternoonIndex = Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["LessionTime"]) % 18 / 6;

                //Phần kế hoạch
                if (e.Column.FieldName.Contains("Week") || e.Column.FieldName == "TestSessionText")
                {
                    string strValue = e.CellValue.ToString();
                    // Tests run in this order: free day, then cut mark "_", then drag mark ".",
                    // then placeholder, then real text.
                    if (strValue.Contains("["))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    }
                    else if (strValue.IndexOf("_") == 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                    }
                    else if (strValue.IndexOf(".") == 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                    }
                    else if (strValue.Length < 3)
                    {
                        // Values shorter than 3 characters are placeholders (0–5 in week cells,
                        // lesson numbers up to 17 in the session column); drawing the text in the
                        // background color hides them.
                        e.Appearance.BackColor = e.Appearance.ForeColor = arrBackColor[afternoonIndex];
                    }
                    else
                    {
                        if (e.Column.FieldName.Contains("Week"))
                        {
							// Week cells with an entry turn pink when they contain FillData's
							// TestOrder-2 marker and use the configured data colors otherwise;
							// session labels with text turn yellow-green.
							if (e.CellValue.ToString().Contains("(lần 2)"))
								e.Appearance.BackColor = System.Drawing.Color.LightPink;
							else
								e.Appearance.BackColor = bgColorData;
							e.Appearance.ForeColor = foreColorData;
                        }
						else
							e.Appearance.BackColor = System.Drawing.Color.YellowGreen;                                            
                    }
                }
                else//Các dòng tiêu đề
                {                    
                    // Label columns take the background of their session.
                    e.Appearance.BackColor = arrBackColor[afternoonIndex];
                }
            }
        }


        private void gvData_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Any focus change recomputes which popup items are enabled.
            LoadDataToView();
        }

        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadDataToView();
        }

        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(true);
        }

        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            ShowEditForm(false);
        }


        private void mnuItemCopy_Click(object sender, EventArgs e)
        {
            CopyData();
        }

        private void mnuItemPaste_Click(object sender, EventArgs e)
        {
            // A successful paste reruns the search so the grid shows the moved or copied entry.
            if (PasteData())
                btnSearch_Click(null, null);
        }

        private void mnuItemCut_Click(object sender, EventArgs e)
        {
            CutData();
        }
      

        private void gvData_MouseMove(object sender, MouseEventArgs e)
        {
            // Only users with edit permission get drag feedback: during a drag the overlay follows
            // the mouse; otherwise the cursor is reset.
            if (UserSession.HasPermission(PERMISSION_EDIT))
            {
                if (strTestScheduleClipboardOfDrag != null && strTestScheduleClipboardOfDrag != "")
                {
                    Draw_RectangleDrop(e);
                }
                else
                    gcData.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            try
            {
                // The grid follows the panel width minus a 23-pixel margin, with a 700-pixel
                // minimum.
                gcData.Width = flowLayoutPanel1.Width - 23;
                if (gcData.Width < 700)
                    gcData.Width = 700;
                if (lstWeek != null && lstWeek.Count > 0)
                {
					// The week width is (width − 175) / weekCount − 1, rounded up. Width 880 with
					// 7 weeks gives 705 / 7 − 1 ≈ 99.71; Convert.ToInt32 returns 100, which is
					// kept. A value of ≈ 99.3 would give 99, which the next line raises to 100.
					double tmp = (gcData.Width - 175d) / lstWeek.Count - 1d;
					intWidthDrag = Convert.ToInt32((gcData.Width - 175d) / lstWeek.Count - 1d);
					if (intWidthDrag < tmp) intWidthDrag++;
                
					// Applies that width to every visible week column; any exception during the
					// resize is swallowed.
					for (int w = 0; w < 54; w++)
					{
						if (lstWeek.IndexOf(w) < 0) continue;
						string strColumnName = "Week" + w.ToString();
						gvData.Columns[strColumnName].Width = intWidthDrag;
					}
                }
            }
            catch
            {
            }
        }

        private void gvData_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse up ends every drag for edit users: a successful drop reruns the search, and
            // any other outcome removes the "." marks and hides the overlay.
            if (UserSession.HasPermission(PERMISSION_EDIT))
            {
                if (DropData(e))
                    btnSearch_Click(null, null);
                else
                {
                    UnCheckClipboardInGridOfDrag();
                    HiddenLabelRectangle();
                }

                //Update xong thì thôi
                strTestScheduleClipboardOfDrag = null;
                // Drag state is reset in both cases, so the next mouse down starts a fresh drag.
                intRowDrag = -1;
                intWeekDrag = -1;
                strValueOfDrag = "";
            }
        }

        private void gvData_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse down tries to start a drag only for users with edit permission.
            if (UserSession.HasPermission(PERMISSION_EDIT))
                DragData(e);
        }        

        private void mnuItemShowSearchPanel_Click(object sender, EventArgs e)
        {
            dplSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void mnuItemShowClassSubjectPanel_Click(object sender, EventArgs e)
        {
            dplClassSubject.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void mnuItemShowTeacherTestSchedulePanel_Click(object sender, EventArgs e)
        {
            dplTeacherTestSchedule.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void mnuPopupGrid_Opening(object sender, CancelEventArgs e)
        {
            // When the popup opens on a week cell with more than two characters, Delete, Remove
            // room, Cut and Copy follow their permissions, and Edit is enabled.
            if (gvData.FocusedColumn != null)
                if (gvData.FocusedColumn.FieldName.Contains("Week"))
                {
                    object objValue = gvData.GetFocusedValue();

                    if (objValue != null)
                        if (objValue.ToString().Length > 2)
                        {
                            // Delete needs delete permission, room removal edit permission; cut and
                            // copy need add permission.
                            mnuItemDelete.Enabled = UserSession.HasPermission(PERMISSION_DELETE);
                            mnuItemRemoveRoom.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                            mnuItemCut.Enabled = mnuItemCopy.Enabled = UserSession.HasPermission(PERMISSION_ADD);
							mnuItemEdit.Enabled = true;
                            return;
                        }
                }
			// Anywhere else Delete, Remove room and Edit are disabled, while Cut and Copy keep the
			// state LoadDataToView gave them.
			mnuItemDelete.Enabled = mnuItemRemoveRoom.Enabled = false;
			mnuItemEdit.Enabled = false;
        }
        #endregion

        #region Windows Forms Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid view is read-only, with sorting, filtering, grouping and column moving turned
        /// off and cell merging on. The popup menu is the grid's context menu, and both the Edit
        /// item and a double-click call gvData_DoubleClick. The Close item reuses btnClose_Click,
        /// and the teacher-schedule and class-subject panels start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummaryTestScheduleOfClass));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRemoveRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemShowSearchPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemShowClassSubjectPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemShowTeacherTestSchedulePanel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMouse = new System.Windows.Forms.Label();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dplTeacherTestSchedule = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.UScheduleOfTeacher = new ScheduleManager.Controls.UScheduleOfTeacher();
            this.dplClassSubject = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uClassSubject_QuickViewStatus = new ScheduleManager.Controls.UClassSubject_QuickViewStatus();
            this.dplSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uClass = new TrainingPlan.FramePlan.UClass();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnSearch = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dplTeacherTestSchedule.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.dplClassSubject.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dplSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemRemoveRoom,
            this.toolStripSeparator4,
            this.mnuItemCut,
            this.mnuItemCopy,
            this.mnuItemPaste,
            this.toolStripSeparator5,
            this.toolStripMenuItem1,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 276);
            this.mnuPopupGrid.Opening += new System.ComponentModel.CancelEventHandler(this.mnuPopupGrid_Opening);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::ScheduleManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.mnuItemAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::ScheduleManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Enabled = false;
            this.mnuItemEdit.Image = global::ScheduleManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // mnuItemRemoveRoom
            // 
            this.mnuItemRemoveRoom.Name = "mnuItemRemoveRoom";
            this.mnuItemRemoveRoom.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRemoveRoom.Text = "Xóa phòng";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemCut
            // 
            this.mnuItemCut.Enabled = false;
            this.mnuItemCut.Image = global::ScheduleManager.Properties.Resources._16x16_cut;
            this.mnuItemCut.Name = "mnuItemCut";
            this.mnuItemCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemCut.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCut.Text = "Cắt";
            this.mnuItemCut.Click += new System.EventHandler(this.mnuItemCut_Click);
            // 
            // mnuItemCopy
            // 
            this.mnuItemCopy.Enabled = false;
            this.mnuItemCopy.Image = global::ScheduleManager.Properties.Resources._16x16_copy;
            this.mnuItemCopy.Name = "mnuItemCopy";
            this.mnuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuItemCopy.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCopy.Text = "Chép";
            this.mnuItemCopy.Click += new System.EventHandler(this.mnuItemCopy_Click);
            // 
            // mnuItemPaste
            // 
            this.mnuItemPaste.Enabled = false;
            this.mnuItemPaste.Image = global::ScheduleManager.Properties.Resources._16x16_past;
            this.mnuItemPaste.Name = "mnuItemPaste";
            this.mnuItemPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnuItemPaste.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPaste.Text = "Dán";
            this.mnuItemPaste.Click += new System.EventHandler(this.mnuItemPaste_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(164, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemShowSearchPanel,
            this.mnuItemShowClassSubjectPanel,
            this.mnuItemShowTeacherTestSchedulePanel});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem1.Text = "Hiển thị";
            // 
            // mnuItemShowSearchPanel
            // 
            this.mnuItemShowSearchPanel.Name = "mnuItemShowSearchPanel";
            this.mnuItemShowSearchPanel.Size = new System.Drawing.Size(154, 22);
            this.mnuItemShowSearchPanel.Text = "Tìm kiếm";
            this.mnuItemShowSearchPanel.Click += new System.EventHandler(this.mnuItemShowSearchPanel_Click);
            // 
            // mnuItemShowClassSubjectPanel
            // 
            this.mnuItemShowClassSubjectPanel.Name = "mnuItemShowClassSubjectPanel";
            this.mnuItemShowClassSubjectPanel.Size = new System.Drawing.Size(154, 22);
            this.mnuItemShowClassSubjectPanel.Text = "Lớp học phần";
            this.mnuItemShowClassSubjectPanel.Click += new System.EventHandler(this.mnuItemShowClassSubjectPanel_Click);
            // 
            // mnuItemShowTeacherTestSchedulePanel
            // 
            this.mnuItemShowTeacherTestSchedulePanel.Name = "mnuItemShowTeacherTestSchedulePanel";
            this.mnuItemShowTeacherTestSchedulePanel.Size = new System.Drawing.Size(154, 22);
            this.mnuItemShowTeacherTestSchedulePanel.Text = "Lịch giảng viên";
            this.mnuItemShowTeacherTestSchedulePanel.Click += new System.EventHandler(this.mnuItemShowTeacherTestSchedulePanel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::ScheduleManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMouse
            // 
            this.lblMouse.AutoSize = true;
            this.lblMouse.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblMouse.Location = new System.Drawing.Point(673, 54);
            this.lblMouse.Name = "lblMouse";
            this.lblMouse.Size = new System.Drawing.Size(35, 13);
            this.lblMouse.TabIndex = 53;
            this.lblMouse.Text = "label1";
            this.lblMouse.Visible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dplTeacherTestSchedule,
            this.dplClassSubject});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dplSearch,
            this.dockPanel4});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dplTeacherTestSchedule
            // 
            this.dplTeacherTestSchedule.Controls.Add(this.dockPanel3_Container);
            this.dplTeacherTestSchedule.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dplTeacherTestSchedule.ID = new System.Guid("777b6455-aa82-40d0-83fd-e5cd37bc2c51");
            this.dplTeacherTestSchedule.Location = new System.Drawing.Point(0, 239);
            this.dplTeacherTestSchedule.Name = "dplTeacherTestSchedule";
            this.dplTeacherTestSchedule.OriginalSize = new System.Drawing.Size(0, 0);
            this.dplTeacherTestSchedule.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dplTeacherTestSchedule.SavedIndex = 1;
            this.dplTeacherTestSchedule.SavedParent = this.dplClassSubject;
            this.dplTeacherTestSchedule.Size = new System.Drawing.Size(367, 240);
            this.dplTeacherTestSchedule.Text = "Lịch giảng viên";
            this.dplTeacherTestSchedule.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.UScheduleOfTeacher);
            this.dockPanel3_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(361, 212);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // UScheduleOfTeacher
            // 
            this.UScheduleOfTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UScheduleOfTeacher.Location = new System.Drawing.Point(0, 0);
            this.UScheduleOfTeacher.Name = "UScheduleOfTeacher";
            this.UScheduleOfTeacher.Semester = ((int?)(0));
            this.UScheduleOfTeacher.Size = new System.Drawing.Size(361, 212);
            this.UScheduleOfTeacher.TabIndex = 52;
            this.UScheduleOfTeacher.TeacherID = null;
            this.UScheduleOfTeacher.Week = ((int?)(0));
            this.UScheduleOfTeacher.YearID = ((int?)(0));
            // 
            // dplClassSubject
            // 
            this.dplClassSubject.Controls.Add(this.dockPanel1_Container);
            this.dplClassSubject.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dplClassSubject.ID = new System.Guid("a40764f3-932b-40d6-9a43-f27fc255a14e");
            this.dplClassSubject.Location = new System.Drawing.Point(813, 0);
            this.dplClassSubject.Name = "dplClassSubject";
            this.dplClassSubject.OriginalSize = new System.Drawing.Size(0, 0);
            this.dplClassSubject.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dplClassSubject.SavedIndex = 0;
            this.dplClassSubject.Size = new System.Drawing.Size(367, 479);
            this.dplClassSubject.Text = "Lớp học phần";
            this.dplClassSubject.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.uClassSubject_QuickViewStatus);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(361, 451);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // uClassSubject_QuickViewStatus
            // 
            this.uClassSubject_QuickViewStatus.ClassID = null;
            this.uClassSubject_QuickViewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uClassSubject_QuickViewStatus.ListClassID = "";
            this.uClassSubject_QuickViewStatus.Location = new System.Drawing.Point(0, 0);
            this.uClassSubject_QuickViewStatus.Name = "uClassSubject_QuickViewStatus";
            this.uClassSubject_QuickViewStatus.Semester = ((int?)(0));
            this.uClassSubject_QuickViewStatus.Size = new System.Drawing.Size(361, 451);
            this.uClassSubject_QuickViewStatus.SubjectIDSelected = null;
            this.uClassSubject_QuickViewStatus.TabIndex = 57;
            this.uClassSubject_QuickViewStatus.Week = ((int?)(null));
            this.uClassSubject_QuickViewStatus.YearID = ((int?)(0));
            // 
            // dplSearch
            // 
            this.dplSearch.Controls.Add(this.dockPanel2_Container);
            this.dplSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dplSearch.ID = new System.Guid("5ea4c232-5081-4c34-b339-97d548b237f2");
            this.dplSearch.Location = new System.Drawing.Point(0, 0);
            this.dplSearch.Name = "dplSearch";
            this.dplSearch.OriginalSize = new System.Drawing.Size(200, 114);
            this.dplSearch.Size = new System.Drawing.Size(1180, 114);
            this.dplSearch.Text = "Tìm kiếm";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.uClass);
            this.dockPanel2_Container.Controls.Add(this.lblMouse);
            this.dockPanel2_Container.Controls.Add(this.uYearSemester);
            this.dockPanel2_Container.Controls.Add(this.btnSearch);
            this.dockPanel2_Container.Controls.Add(this.btnClose);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1172, 87);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // uClass
            // 
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 85;
            this.uClass.EditorLeft2 = 80;
            this.uClass.EditorWidth = 280;
            this.uClass.LabelLeft2 = 300;
            this.uClass.Location = new System.Drawing.Point(12, 3);
            this.uClass.Name = "uClass";
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(655, 74);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.TabIndex = 59;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 70;
            this.uYearSemester.Location = new System.Drawing.Point(676, 2);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(211, 46);
            this.uYearSemester.TabIndex = 58;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(730, 54);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 57;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(813, 54);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 56;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel4.ID = new System.Guid("29375e45-256f-4d69-a58a-ff51785942b6");
            this.dockPanel4.Location = new System.Drawing.Point(0, 114);
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.Options.AllowDockBottom = false;
            this.dockPanel4.Options.AllowDockLeft = false;
            this.dockPanel4.Options.AllowDockRight = false;
            this.dockPanel4.Options.AllowDockTop = false;
            this.dockPanel4.Options.FloatOnDblClick = false;
            this.dockPanel4.Options.ShowAutoHideButton = false;
            this.dockPanel4.Options.ShowCloseButton = false;
            this.dockPanel4.Options.ShowMaximizeButton = false;
            this.dockPanel4.OriginalSize = new System.Drawing.Size(1180, 200);
            this.dockPanel4.Size = new System.Drawing.Size(1180, 365);
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.flowLayoutPanel1);
            this.dockPanel4_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel4_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(1172, 338);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.gcData);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1172, 338);
            this.flowLayoutPanel1.TabIndex = 60;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(3, 3);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(874, 411);
            this.gcData.TabIndex = 51;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.gvData.Appearance.Row.Options.UseFont = true;
            this.gvData.Appearance.Row.Options.UseTextOptions = true;
            this.gvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowColumnResizing = false;
            this.gvData.OptionsCustomization.AllowFilter = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.AllowCellMerge = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvData_FocusedRowChanged);
            this.gvData.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvData_FocusedColumnChanged);
            this.gvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvData_MouseDown);
            this.gvData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvData_MouseUp);
            this.gvData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvData_MouseMove);
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // frmSummaryTestScheduleOfClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 479);
            this.Controls.Add(this.dockPanel4);
            this.Controls.Add(this.dplSearch);
            this.KeyPreview = true;
            this.Name = "frmSummaryTestScheduleOfClass";
            this.ShowIcon = false;
            this.Text = "Lịch thi tổng hợp";
            this.Load += new System.EventHandler(this.frmSummaryTestScheduleOfClass_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSummaryTestScheduleOfClass_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dplTeacherTestSchedule.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dplClassSubject.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dplSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2_Container.PerformLayout();
            this.dockPanel4.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
}
}
