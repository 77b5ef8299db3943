using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using DevExpress.XtraEditors;

using Libs;
using BO;
using DataAccess;
using Service;
using Global;
using Control;
using SimsObject;
using SystemObject;
using SystemService;
using ScheduleManager.TestScheduling;
using SYS_User = SystemObject.SYS_User;
using SYS_ErrorLogService = SystemService.SYS_ErrorLogService;
using SIM_Schedule = BO.SIM_Schedule;
using Enums = Libs.Enums;

namespace ScheduleManager
{
    public partial class frmScheduleOfClass : FormBase, IForm
    {

        #region "private property"

        /// <summary>
        /// Makes GetSetting load the colors and report texts on the first search even when the
        /// settings report no new data; Process clears it only after every step of a search has
        /// finished without an exception.
        /// </summary>
        private bool bolFirstSearch = true;
        /// <summary>
        /// Session names indexed by lesson / 6 + 1, so ModifyData never uses index 0; HiddenData
        /// compares the Session column against these exact strings, and gvData_RowCellStyle matches
        /// them after trimming.
        /// </summary>
        private string[] arrSession = new string[] { "", "Sáng", "Chiều", "Tối" };
        /// <summary>
        /// Grid source: 18 rows per listed class, in class order, where each Day cell holds either
        /// display text or the row's lesson number as an empty marker.
        /// </summary>
        private System.Data.DataTable dtbClass;

        /// <summary>
        /// Row-for-row twin of dtbClass whose Day cells hold ScheduleIDs instead of text;
        /// HiddenData removes and flags rows in both tables at the same indexes so positions stay
        /// aligned.
        /// </summary>
        private System.Data.DataTable dtbClassForEdit;
        /// <summary>
        /// Regular schedule rows of the chosen week, one row per lesson; ModifyData adds a
        /// ClassIndex column holding the first grid row of the row's class.
        /// </summary>
        private System.Data.DataTable dtbOldSchedule;
        /// <summary>
        /// Classes to display, in the order their blocks appear in dtbClass.
        /// </summary>
        private System.Data.DataTable dtbClassList;
        private System.Data.DataTable dtbWeek;

        /// <summary>
        /// Comma-wrapped class ID list such as ",A1,A2,A," built by GetListClassID, empty when no
        /// class is chosen; it narrows both schedule queries and the week list.
        /// </summary>
        private string strListClassID;
        private int intYearID;
        /// <summary>
        /// Nullable: a null semester is passed as it is to the queries and prints as an empty
        /// string in the report.
        /// </summary>
        private int? intSemester;
        /// <summary>
        /// Zero-based week taken from lookupWeek; the report shows intWeek + 1, and dates are
        /// offset from the year start by intWeek * 7 days.
        /// </summary>
        private int intWeek;
        /// <summary>
        /// Start date of the school year, set when the week changes; the printed week dates and the
        /// dates of quickly created lessons count from it.
        /// </summary>
        private DateTime dtmFromDateOfYear;
        /// <summary>
        /// Classes of the year with their OriginClassID and GroupSmallClass, loaded when the year
        /// changes; ModifyData writes ClassIndex and OriginClassIndex into it on each search so the
        /// fill methods can find where a small class's lessons are drawn.
        /// </summary>
        private System.Data.DataTable dtbBigAndSmallClass;
        private System.Data.DataTable dtbTestSchedule;
        /// <summary>
        /// Single form instance shared through Instance; it is created on first use without
        /// locking, so it is reached from the UI thread.
        /// </summary>
        private static frmScheduleOfClass _instance = null;
        #endregion

        #region "public property"
        /// <summary>
        /// Creates the form on the first call and returns the stored instance afterwards.
        /// </summary>
        public static frmScheduleOfClass Instance
        {
            get { if (_instance == null) _instance = new frmScheduleOfClass(); return frmScheduleOfClass._instance; }
        }

        public frmScheduleOfClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the shared instance, not necessarily this object, to FormManager.Run together with
        /// the dialog flag.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run((frmScheduleOfClass)Instance, isShowDialog);
        }

        #endregion

        #region "private/public method"

        /// <summary>
        /// Background colors indexed 0 for morning, 1 for afternoon and 2 for evening by
        /// gvData_RowCellStyle; GetSetting replaces these defaults with stored settings.
        /// </summary>
        private System.Drawing.Color[] arrBackColor = { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };
        /// <summary>
        /// Colors for cells holding ordinary lesson text, replaced by GetSetting.
        /// </summary>
        private System.Drawing.Color bgColorData = Color.FromArgb(193, 216, 243);
        private System.Drawing.Color foreColorData = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// Texts put into the {HEADER} and {PLACE} placeholders of the printed report, read by
        /// GetSetting.
        /// </summary>
        private string strReport_Header = "";
        private string strReport_Place = "";

        /// <summary>
        /// Year text put into {YEAR} of the report, set when the year changes.
        /// </summary>
        private string strYear = "";
        /// <summary>
        /// ID of the class chosen in uClass, or empty; the fill methods place this class's own rows
        /// directly in its block, and btnFinishCreate saves new lessons for it.
        /// </summary>
        private string strSelectedClassID = "";
        /// <summary>
        /// SubjectID of the class subject chosen for quick creation, saved with each new lesson by
        /// btnFinishCreate.
        /// </summary>
        private string strSubjectIDEditing = "";
        /// <summary>
        /// Class subjects offered in lookupClassSubjectID; lookupClassSubjectID_EditValueChanged
        /// reads the teacher and room defaults from it.
        /// </summary>
        private DataTable dtbClassSubjectSearch;
        /// <summary>
        /// Permission keys checked against UserSession and, for deletion, against the schedule IDs
        /// being removed.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_ScheduleOfClass_Add";
        public const string PERMISSION_DELETE = "SIM_ScheduleOfClass_Delete";
        public const string PERMISSION_EDIT = "SIM_ScheduleOfClass_Edit";
        public const string PERMISSION_VIEW = "SIM_ScheduleOfClass_View";
        /// <summary>
        /// Shared edit forms reused for every add and edit; their IsOk is read after ShowDialog to
        /// decide whether to search again.
        /// </summary>
        private frmScheduleOfClassEdit frmEdit = frmScheduleOfClassEdit.Instance;
        private frmTestScheduleOfClassEdit frmTestScheduleEdit = frmTestScheduleOfClassEdit.Instance;
        /// <summary>
        /// Add is enabled only with the add permission; without the edit permission the Edit item
        /// is relabelled for viewing, while mnuPopupGrid_Opening decides whether it is enabled.
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        /// <summary>
        /// Started on a worker thread by btnProcess_Click, but since the grid and controls belong
        /// to the UI thread it re-enters itself through Invoke, so the whole search runs on the UI
        /// thread while the worker waits.
        /// </summary>
        private void Process()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(Process));
            }
            else
            {
                try
                {
                    // Order matters: ReadData's tables must exist before ModifyData adds
                    // ClassIndex to them, and test schedules are written before regular ones so
                    // FillData appends its text below any test text in a shared cell.
                    GetSetting();
                    ReadData();
                    ModifyData();
                    FillTestScheduleData();
                    FillData();
                    bolFirstSearch = false;
                }
                catch (Exception ex)
                {
                    // A failing step stops the remaining ones; the grid keeps whatever data source
                    // it was bound to before.
                    ErrorManager.Error(ex);
                }
                finally
                {
                    // Runs whether or not the search failed, so the buttons disabled by
                    // BeginProcess come back.
                    EndProcess();
                }


            }
        }
        /// <summary>
        /// Re-reads settings when SYS_SettingService reports new data or on the first search;
        /// otherwise the colors from the last load stay in use.
        /// </summary>
        private void GetSetting()
        {
            //Get lại setting nếu như trước đó có thay đổi dữ liệu setting
            if (SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                bgColorData = SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");
                arrBackColor[0] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");
                strReport_Header = SYS_SettingService.GetStringValue("Report_Header");
                strReport_Place = SYS_SettingService.GetStringValue("Report_Place");

                // The same border color is applied to horizontal and vertical grid lines;
                // UseBackColor makes the appearance take it.
                gvData.Appearance.HorzLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.HorzLine.Options.UseBackColor = true;
                gvData.Appearance.VertLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.VertLine.Options.UseBackColor = true;

            }
        }
        /// <summary>
        /// Builds strListClassID from the chosen class. For a class of type Normal, the small
        /// classes whose OriginClassID is that class come first: class A with small classes A1 and
        /// A2 gives ",A1,A2,A,". Other types give ",A,", and no chosen class gives an empty string.
        /// The Normal case reads dtbBigAndSmallClass, which is loaded when a year is chosen.
        /// </summary>
        private void GetListClassID()
        {
            strListClassID = "";
            if (uClass.ClassIDEditValue != null)
            {
                if (uClass.ClassType == (int)Global.ClassType.Normal)
                {
                    //Lấy cả lớp nhỏ
                    DataRow[] arr = dtbBigAndSmallClass.Select("OriginClassID='" + uClass.ClassIDEditValue.ToString() + "'");
                    foreach (DataRow dr in arr)
                    {
                        strListClassID += "," + dr["ClassID"].ToString();
                    }
                }
                // The chosen class goes last, and the trailing comma closes the list so every ID
                // sits between two commas.
                strListClassID += "," + uClass.ClassIDEditValue.ToString() + ",";
            }
        }
        /// <summary>
        /// Runs three queries with the same uClass filters. The class query takes class types 0 and
        /// 3, the same as the ClassFilter set in the Load handler, while the two schedule queries
        /// are also narrowed by strListClassID.
        /// </summary>
        private void ReadData()
        {
            // IsValidData has checked that a week is chosen, so Value is present here.
            intWeek = lookupWeek.EditValueInt32.Value;

            // One row per class to display; its order fixes the order of the class blocks in
            // dtbClass.
            dtbClassList = new SIM_ClassDAO().Search(new object[] { 
                                                "@YearID", intYearID,
                                                "@ScienceID", uClass.ScienceIDEditValue,
                                                "@CourseID", uClass.CourseIDEditValue,
                                                "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                                                "@TrainingType", uClass.TrainingTypeEditValue,
                                                "@BranchID", uClass.BranchEditValue,
                                                "@SpecialBranchID", uClass.SpecialBranchIDEditValue,
                                                "@OfficeID", uClass.OfficeIDEditValue,
                                                "@ClassID", uClass.ClassIDEditValue,
                                                "@IsActived", 1,
                                                "ClassTypeList", ",0,3,"

                                                });

            // Regular schedule rows of the week; FillData joins a row to the previous one only
            // when the two are adjacent in the order returned here.
            dtbOldSchedule = new SIM_ScheduleDAO().SearchForClass(new object[] { 
                                                "@YearID", intYearID,
                                                "@Week", intWeek,
                                                "@ScienceID", uClass.ScienceIDEditValue,
                                                "@CourseID", uClass.CourseIDEditValue,
                                                "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                                                "@TrainingType", uClass.TrainingTypeEditValue,
                                                "@BranchID", uClass.BranchEditValue,
                                                "@SpecialBranchID", uClass.SpecialBranchIDEditValue,
                                                "@OfficeID", uClass.OfficeIDEditValue,
                                                "@ListClassID",strListClassID
                                                });


            // Test schedule rows of the week, each covering a span of lessons from StartLession to
            // FinishLession.
            dtbTestSchedule = new SIM_TestSchedule().Search(new object[] { 
                                                "@YearID", intYearID,
                                                "@Week", intWeek,
                                                "@ClassScienceID", uClass.ScienceIDEditValue,
                                                "@CourseID", uClass.CourseIDEditValue,
                                                "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                                                "@TrainingType", uClass.TrainingTypeEditValue,
                                                "@BranchID", uClass.BranchEditValue,
                                                "@SpecialBranchID", uClass.SpecialBranchIDEditValue,
                                                "@OfficeID", uClass.OfficeIDEditValue,
                                                "@ListClassID",strListClassID
                                                });

        }
        /// <summary>
        /// Lays out the empty grid and records, in the schedule and class tables, the first grid
        /// row of each displayed class. The ClassIndex columns are added to tables ReadData has
        /// just created, so they do not exist yet. Rows whose class is not displayed keep their
        /// ClassIndex unset or at -1, and the fill methods skip negative values.
        /// </summary>
        private void ModifyData()
        {
            //Tạo thêm cột ClassIndex để dánh dấu cho bảng dtbOldSchedule
            dtbOldSchedule.Columns.Add("ClassIndex", typeof(int));
            dtbTestSchedule.Columns.Add("ClassIndex", typeof(int));
            // dtbBigAndSmallClass lives across searches, so its indexes from the previous search
            // are reset to -1 before the new blocks are assigned.
            foreach (DataRow dr in dtbBigAndSmallClass.Rows)
            {
                dr["ClassIndex"] = -1;
                dr["OriginClassIndex"] = -1;

            }
            //Khởi tạo một bảng mới để chỉ hiển thị thời khóa biểu của các lớp cần tìm
            dtbClass = new DataTable();
            // ClassID, ClassShortName, Session, LessionTimeText, LessionTimeLabel and Day0 to Day6
            // are bound by the designer's grid columns; ExportToHTML depends on the column order
            // added here.
            dtbClass.Columns.Add("ClassID", typeof(string));
            dtbClass.Columns.Add("ClassShortName", typeof(string));
            //store Session value : chieu, sang, toi
            dtbClass.Columns.Add("Session", typeof(string));
            // Lesson number 0 to 17 within the class; FillData and FindPosition rely on it, and it
            // stays correct after HiddenData removes rows.
            dtbClass.Columns.Add("LessionTime", typeof(int));
            dtbClass.Columns.Add("LessionTimeText", typeof(int));
            // Holds the first grid row of the class block until ResetClassIndex replaces it with
            // the class's ordinal for coloring.
            dtbClass.Columns.Add("ClassIndex", typeof(int));
            dtbClass.Columns.Add("LessionTimeLabel", typeof(string));
            // Day0 to Day6 correspond to the designer captions T2 through CN.
            for (int i = 0; i < 7; i++) dtbClass.Columns.Add("Day" + i.ToString(), typeof(string));
            //bổ sung mỗi lớp có 18 tiết học được đánh số từ 0

            dtbClass.Columns.Add("RowIndex", typeof(long));
            // RowIndex records the build position; IsHidden marks empty sessions that the grid
            // filter and the report skip while the rows stay in place.
            dtbClass.Columns.Add("IsHidden", typeof(bool));
            // Counts blocks built so far; it moves with idxClass, so block k starts at row k * 18.
            int classIndex = 0;

            for (int idxClass = 0; idxClass < dtbClassList.Rows.Count; idxClass++)
            {
                //Lớp thứ idxClass có 18 dòng: 0-5 Sáng, 6-11 Chiều, 12-17 là Tối
                int idxBeginClassSession = classIndex * 18;


                DataRow drClass = dtbClassList.Rows[idxClass];
                //18 dòng của lớp thứ idxClass
                for (int idx = 0; idx <= 17; idx++)
                {
                    DataRow dr0 = dtbClass.NewRow();
                    dr0["ClassID"] = drClass["ClassID"];
                    dr0["ClassShortName"] = drClass["ClassShortName"];
                    // idx / 6 + 1 maps lessons 0-5, 6-11 and 12-17 to arrSession indexes 1, 2 and
                    // 3; lesson 7 gives 7 / 6 + 1 = 2.
                    dr0["Session"] = arrSession[Convert.ToInt16(idx / 6 + 1)];
                    dr0["LessionTime"] = idx;
                    // One-based lesson number shown in the lesson column and used by ExportToHTML
                    // to drop and renumber lessons.
                    dr0["LessionTimeText"] = idx + 1;
                    // Every row of the block carries the block's first row, e.g. 36 for the third
                    // class.
                    dr0["ClassIndex"] = idxBeginClassSession;
                    // Needs at least 18 labels in SYS_SettingService.LessionTimeLabel.
                    dr0["LessionTimeLabel"] = SYS_SettingService.LessionTimeLabel[idx];
                    for (int i = 0; i < 7; i++)
                    {
                        // The lesson number, one or two characters long, is the empty-cell marker;
                        // elsewhere a cell counts as filled only when its text is longer than two
                        // or three characters.
                        dr0["Day" + i.ToString()] = idx;
                    }

                    // RowIndex is the row's position when the table is built. HiddenData removes
                    // unchecked sessions afterwards, so FindPosition takes the focused row's
                    // current position in dtbClass instead.
                    dr0["RowIndex"] = idxBeginClassSession + idx;
                    // Stored as false; HiddenData may flag the row later.
                    dr0["IsHidden"] = 0;

                    dtbClass.Rows.Add(dr0);
                }

                //Đánh dấu những lớp nào đã có trong bảng hiển thị để tiện cho bước sau
                DataRow[] arr = dtbOldSchedule.Select("ClassID ='" + drClass["ClassID"].ToString() + "'");
                foreach (DataRow dr in arr)
                {
                    dr["ClassIndex"] = idxBeginClassSession;
                }
                arr = dtbTestSchedule.Select("ClassID ='" + drClass["ClassID"].ToString() + "'");
                foreach (DataRow dr in arr)
                {
                    dr["ClassIndex"] = idxBeginClassSession;
                }

                // The class's own row in dtbBigAndSmallClass gets the block start, and each small
                // class whose OriginClassID is this class gets it as OriginClassIndex: small class
                // A1 of class A, whose block starts at 18, draws its lessons in rows 18 to 35.
                foreach (DataRow dr in dtbBigAndSmallClass.Rows)
                {
                    if (dr["ClassID"].ToString() == drClass["ClassID"].ToString())
                    {
                        dr["ClassIndex"] = idxBeginClassSession;
                    }
                    else if (dr["OriginClassID"].ToString() == drClass["ClassID"].ToString())
                    {
                        dr["OriginClassIndex"] = idxBeginClassSession;
                    }
                }

                classIndex += 1;
            }
            // The edit table starts with the same lesson-number markers; the fill methods then
            // overwrite filled cells with ScheduleIDs.
            dtbClassForEdit = dtbClass.Copy();
        }

        /// <summary>
        /// Writes each test schedule into the Day column of its day for lessons StartLession to
        /// FinishLession. The chosen class and classes without small-class rows write straight into
        /// their own block; a small class writes into the block of each class it belongs to,
        /// prefixed by its group. Each written cell gets the test's ScheduleID in dtbClassForEdit.
        /// </summary>
        private void FillTestScheduleData()
        {
            if (dtbClass.Rows.Count != 0 && dtbTestSchedule.Rows.Count != 0)
            {
                foreach (DataRow dr in dtbTestSchedule.Rows)
                {
                    string strClassID = dr["ClassID"].ToString();
                    //chỉ hiển thị những lớp trong bảng Class
                    //Hiển thị cả lớp to của lớp nhỏ
                    if (dtbClassList.Select("ClassID='" + strClassID + "'").Length == 0 && dtbBigAndSmallClass.Select("ClassID='" + strClassID + "'").Length == 0)
                    {
                        continue;
                    }
                    // Day 0 to 6 picks the column Day0 to Day6.
                    string strColumn = "Day" + dr["Day"].ToString();

                    //teachers

                    string strTeacher1 = dr["TeacherShortName1"].ToString();
                    string strTeacher2 = dr["TeacherShortName2"].ToString();
                    string strTeacher3 = dr["TeacherShortName3"].ToString();

                    string strRoom = dr["RoomName"].ToString();
                    // A second room is appended after a comma on the same line.
                    if (dr["RoomName2"].ToString() != "") strRoom += "," + dr["RoomName2"].ToString();

                    string strSubjectID = dr["SubjectID"].ToString();
                    string strSubjectShortName = dr["SubjectShortName"].ToString();
                    string strSubjectName = dr["SubjectName"].ToString();

                    bool bolIsPractice = Convert.ToBoolean(dr["IsPractice"]);

                    int intStartLession = Convert.ToInt32(dr["StartLession"]);
                    int intFinishLession = Convert.ToInt32(dr["FinishLession"]);
                    // TestOrder 2 gets the "(Thi l2)" marker and any other value "(Thi)"; these
                    // markers set cell colors in the grid and report, and "(Thi" sends edit and
                    // delete to the test schedule form and DAO.
                    string testOrder = dr["TestOrder"].ToString() == "2" ? "(Thi l2)" : "(Thi)";
                    //Nội dung này sẽ giống nhau cho các thời điểm liên quan
                    string strContent = strSubjectShortName + "\r\n" + strRoom + "\r\n" + strTeacher1 + "\r\n" + strTeacher2 + "\r\n" + strTeacher3 + testOrder;

                    if (bolIsPractice) strContent += " (TH)";

                    // The chosen class uses its own block even when it also appears as a small
                    // class.
                    if (strClassID == strSelectedClassID)
                    {
                        //lớp này nhiều lịch, tách ra để đánh dấu là một lớp độc lập
                        int classIndex = Convert.ToInt32(dr["ClassIndex"]);
                        // Negative means the class has no displayed block.
                        if (classIndex < 0) continue;

                        // Block start 18 with lessons 2 to 4 fills rows 20, 21 and 22, replacing
                        // what they held.
                        for (int i = intStartLession; i <= intFinishLession; i++)
                        {
                            int idxDataRow = classIndex + i;

                            dtbClass.Rows[idxDataRow][strColumn] = strContent;
                            // Test ScheduleIDs share the edit table with regular ones;
                            // ShowEditForm and DeleteData tell them apart by the cell's text.
                            dtbClassForEdit.Rows[idxDataRow][strColumn] = dr["ScheduleID"].ToString();
                        }
                    }
                    else//Code thị lịch theo lớp nhỏ
                    {
                        //Nếu là lớp nhỏ thì nó phải điền tại những lớp tương ứng
                        int classIndex = -1;
                        // Matching rows mean strClassID is a small class; each row names one block
                        // through OriginClassIndex.
                        DataRow[] arrSmallClass = dtbBigAndSmallClass.Select("ClassID='" + strClassID + "'");

                        if (arrSmallClass.Length > 0)
                        {
                            foreach (DataRow drSmallClass in arrSmallClass)
                            {
                                classIndex = Convert.ToInt32(drSmallClass["OriginClassIndex"]);
                                if (classIndex < 0) continue;

                                //Ghi lại nhóm của lớp nhỏ

                                //Nếu có nhóm thì hiển thị số lẻ(n) phía trước, nếu không thì hiển thị dấu *
                                string strSmallClassGroup = drSmallClass["GroupSmallClass"].ToString();
                                string strCurrentContent = "";
                                // Group "0" is shown with a leading "* ", other groups with "(n)
                                // ".
                                if (strSmallClassGroup == "0") strCurrentContent = "* " + strContent;
                                else strCurrentContent = "(" + strSmallClassGroup + ") " + strContent;

                                //Hiển thị lịch thuộc từng lớp nhỏ phía trên lớp tương ứng
                                for (int i = intStartLession; i <= intFinishLession; i++)
                                {
                                    int idxDataRow = classIndex + i;


                                    // When the cell already has text, old and new text are split
                                    // at line breaks (and at any semicolon) and the first eight
                                    // pieces are joined in pairs with " - " into four lines,
                                    // setting the two schedules side by side; pieces after the
                                    // eighth are dropped.
                                    if (dtbClass.Rows[idxDataRow][strColumn].ToString().Length > 3)
                                    {
                                        string s1 = dtbClass.Rows[idxDataRow][strColumn].ToString() + "\r\n" + strCurrentContent;
                                        s1 = s1.Replace("\r\n", ";");
                                        string[] arrS1 = s1.Split(';');
                                        s1 = arrS1[0] + " - " + arrS1[1] + "\r\n" + arrS1[2] + " - " + arrS1[3] + "\r\n" + arrS1[4] + " - " + arrS1[5] + "\r\n" + arrS1[6] + " - " + arrS1[7];
                                        dtbClass.Rows[idxDataRow][strColumn] = s1;
                                    }
                                    else
                                        dtbClass.Rows[idxDataRow][strColumn] = strCurrentContent;

                                    // The last test written to a cell owns it in the edit table.
                                    dtbClassForEdit.Rows[idxDataRow][strColumn] = dr["ScheduleID"].ToString();
                                }

                            }
                        }
                        else
                        {

                            // Not a small class, so it uses its own block from ModifyData.
                            classIndex = Convert.ToInt32(dr["ClassIndex"]);
                            if (classIndex < 0) continue;

                            for (int i = intStartLession; i <= intFinishLession; i++)
                            {
                                int idxDataRow = classIndex + i;

                                dtbClass.Rows[idxDataRow][strColumn] = strContent;
                                dtbClassForEdit.Rows[idxDataRow][strColumn] = dr["ScheduleID"].ToString();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Writes regular schedules into dtbClass and their ScheduleIDs into dtbClassForEdit, then
        /// trims, renumbers and binds the grid even when there is nothing to fill. A row that
        /// continues the previous one (same class, subject, day, exam text and content, next
        /// lesson) is written with the previous row's text one grid row lower. Any other row closes
        /// the run, first writing its pending AddLession lessons, then starts a new cell.
        /// AddLession counts extra lessons that follow a row without rows of their own.
        /// </summary>
        private void FillData()
        {
            if (dtbClass.Rows.Count != 0 && dtbOldSchedule.Rows.Count != 0)
            {
                //Biến lưu lại các cột ở dòng trước để so sánh xem lịch dòng sau có nối tiếp dòng trước hay không
                string oldClassID = "";
                string oldSubjectID = "";
                string oldColumn = "";
                // -1 so the first schedule row can never continue a run.
                int oldLessionTime = -1;
                string oldExamInfo = "";
                string oldScheduleContent = "";
                //Nội dung lịch đã điền, dùng cho các tiết nối tiếp
                string oldContent = "";
                // Grid row written last; continuation rows and the AddLession flush step down from
                // it.
                int intRow = -1;
                //số tiết còn phải điền tiếp xuống dưới
                int intIdxRepeat = 0;
                //Lịch của lớp nhỏ không có nhóm thì không nối tiếp
                bool bolIsNotRepeat = false;
                //Nếu mark bằng true thì lịch ở dòng trước đã được điền vào bảng
                bool bolMarked = false;

                foreach (DataRow dr in dtbOldSchedule.Rows)
                {
                    string strClassID = dr["ClassID"].ToString();
                    string strSubjectID = dr["SubjectID"].ToString();
                    string strColumn = "Day" + dr["Day"].ToString();
                    // Lesson 0 to 17, added to the block start to give the grid row.
                    int intLessionTime = Convert.ToInt32(dr["LessionTime"]);

                    //tách nội dung lịch trong csdl
                    string strScheduleContent = dr["ScheduleContent"].ToString();
                    // Renaming "(Thi)" in free text to "[Thi]" keeps a regular lesson from
                    // carrying the "(Thi" test marker that edit and delete look for, while the
                    // grid and report still color it as a test.
                    strScheduleContent = strScheduleContent.Replace("(Thi)", "[Thi]");
                    string strExamInfo = "";
                    // A finished schedule is tagged " [Thi]"; otherwise the quantity follows, e.g.
                    // Quantity 3 gives " (3h)" for practice and " (3t)" otherwise.
                    if (Convert.ToBoolean(dr["IsFinish"]))
                        strExamInfo += " [Thi]";
                    else
                    {

                        if (Convert.ToBoolean(dr["IsPractice"]))
                            strExamInfo = " (" + dr["Quantity"].ToString() + "h)";
                        else
                            strExamInfo = " (" + dr["Quantity"].ToString() + "t)";
                    }

                    string strReplaceInfo = "";
                    if (Convert.ToBoolean(dr["IsReplace"]))
                        strReplaceInfo = "(Dạy bù)";
                    string strOffInfo = "";
                    if (Convert.ToBoolean(dr["IsOff"]))
                        strOffInfo = "(Báo nghỉ)";

                    // A row without class applies to the same lesson of every class block in both
                    // tables and replaces what was there; continue skips the bookkeeping at the
                    // end of the loop, so oldLessionTime keeps its value.
                    if (strClassID == "")
                    {
                        //Đặc biệt, dòng không có lớp thì điền vào tiết tương ứng của mọi lớp
                        DataRow[] arrLession = dtbClass.Select("LessionTime = " + intLessionTime.ToString());
                        foreach (DataRow dr1 in arrLession)
                        {
                            DataRow drX = dr1;
                            drX[strColumn] = strScheduleContent;
                        }

                        arrLession = dtbClassForEdit.Select("LessionTime = " + intLessionTime.ToString());
                        foreach (DataRow dr1 in arrLession)
                        {
                            DataRow drX = dr1;
                            drX[strColumn] = dr["ScheduleID"].ToString();
                        }

                        // An empty oldClassID cannot match a row with a class, so the next such
                        // row starts a new run.
                        oldClassID = "";
                        oldSubjectID = "";
                        oldColumn = strColumn;
                        oldScheduleContent = strScheduleContent;


                        continue;
                    }

                    // A row starts a new run when small-class continuation is off, the previous
                    // row was not written, or any compared field differs; e.g. lessons 3 and 4 of
                    // one class, subject, day and text continue, while lesson 5 of another subject
                    // starts anew.
                    if (bolIsNotRepeat || !bolMarked || oldLessionTime != intLessionTime - 1 || oldClassID != strClassID || oldSubjectID != strSubjectID || oldColumn != strColumn || oldExamInfo != strExamInfo || oldScheduleContent != strScheduleContent)
                    {
                        bolMarked = false;
                        //Kết thúc trường hợp lặp, phải điền các tiết lặp vào bảng
                        for (; intIdxRepeat > 0; intIdxRepeat--)
                        {
                            // Pending AddLession lessons fill the rows below the last written one
                            // in the previous day column. AddLession 2 after lesson 3 fills
                            // lessons 4 and 5. The edit table gets the ScheduleID of the row above.
                            intRow++;
                            if (dtbClass.Rows[intRow][oldColumn].ToString().Length > 3)
                                dtbClass.Rows[intRow][oldColumn] = dtbClass.Rows[intRow][oldColumn] + "\r\n" + oldContent;
                            else
                                dtbClass.Rows[intRow][oldColumn] = oldContent;
                            dtbClassForEdit.Rows[intRow][oldColumn] = dtbClassForEdit.Rows[intRow - 1][oldColumn];
                        }


                        // At 45 minutes per lesson the quantity is left out of the subject line.
                        int intMinuteOfLession = Convert.ToInt32(dr["MinuteOfLession"]);
                        //Số tiết lặp thêm
                        intIdxRepeat = Convert.ToInt32(dr["AddLession"]);

                        oldClassID = strClassID;
                        oldSubjectID = strSubjectID;
                        oldColumn = strColumn;
                        oldExamInfo = strExamInfo;
                        oldScheduleContent = strScheduleContent;
                        // Only classes listed or known in dtbBigAndSmallClass are drawn.
                        if (dtbClassList.Select("ClassID='" + strClassID + "'").Length > 0 || dtbBigAndSmallClass.Select("ClassID='" + strClassID + "'").Length > 0)
                        {
                            bolMarked = true;

                            string strTeacher0 = dr["TeacherShortName"].ToString();
                            string strRoom = dr["RoomName"].ToString();
                            string strSubjectShortName = dr["SubjectShortName"].ToString();
                            string strContent = "";
                            // A schedule without subject shows its free text alone.
                            if (strSubjectID == "" || strSubjectID == "0") strContent = strScheduleContent;
                            else
                            {
                                //Nếu là tiết học LT 45p thì không hiển thị số tiết
                                if (intMinuteOfLession != 45)
                                    strContent = " (" + dr["Quantity"].ToString() + "h)";
                                // Subject line (with quantity unless 45 minutes), room and
                                // teacher; then optionally done text, a time line, exam info, free
                                // text and the make-up or cancellation markers.
                                strContent = strSubjectShortName + strContent + "\r\n" + strRoom + "\r\n" + strTeacher0;

                                // DoneText is appended only while chkIsShowDone is ticked.
                                if (chkIsShowDone.Checked)
                                    strContent += dr["DoneText"].ToString();
                                // A time line such as 07:00-08:30 appears only when both times are
                                // present.
                                if (dr["StartTime"].ToString() != "" && dr["FinishTime"].ToString() != "")
                                {
                                    string strTime = Convert.ToDateTime(dr["StartTime"]).ToString("HH:mm") + "-" + Convert.ToDateTime(dr["FinishTime"]).ToString("HH:mm");
                                    strContent = strContent + "\r\n" + strTime;
                                }
                                strContent += strExamInfo;
                                if (strScheduleContent != "") strContent = strContent + " " + strScheduleContent;
                                strContent += strReplaceInfo;
                                strContent += strOffInfo;
                            }

                            bolIsNotRepeat = false;
                            // The chosen class and class types 0 and 3 are drawn in their own
                            // block; any other class is handled as a small class drawn in its
                            // origin blocks.
                            if (strClassID == strSelectedClassID || dr["ClassType"].ToString() == "0" || dr["ClassType"].ToString() == "3")//Nếu là lớp nhiều lịch khi Search lớp nào đó
                            {
                                intRow = Convert.ToInt32(dr["ClassIndex"]);
                                // Not displayed; continue also skips the oldLessionTime update
                                // while bolMarked stays true, so the next row is compared against
                                // the earlier lesson time.
                                if (intRow < 0) continue;

                                oldContent = strContent;
                                // Block start 36 plus lesson 8 gives grid row 44.
                                intRow += intLessionTime;
                                // A cell that already has text longer than three characters, such
                                // as a test or another lesson in the same slot, gets the new text
                                // on a new line below it.
                                if (dtbClass.Rows[intRow][strColumn].ToString().Length > 3)
                                    dtbClass.Rows[intRow][strColumn] = dtbClass.Rows[intRow][strColumn] + "\r\n" + oldContent;
                                else
                                    dtbClass.Rows[intRow][strColumn] = oldContent;

                                // For a shared cell the edit table keeps the ScheduleID written
                                // last.
                                dtbClassForEdit.Rows[intRow][strColumn] = dr["ScheduleID"].ToString();
                            }
                            else
                            {
                                // The small class's lesson is drawn in each origin block; intRow
                                // ends at the last one handled, which continuation rows and the
                                // AddLession flush then step down from.
                                intRow = -1;
                                //Nếu là lớp nhỏ thì nó phải điền tại những lớp tương ứng
                                DataRow[] arrOriginClass = dtbBigAndSmallClass.Select("ClassID='" + strClassID + "'");

                                foreach (DataRow dr1 in arrOriginClass)
                                {
                                    intRow = Convert.ToInt32(dr1["OriginClassIndex"]);
                                    if (intRow < 0) continue;
                                    intRow += intLessionTime;
                                    //Ghi lại nhóm của lớp nhỏ

                                    //Nếu có nhóm thì hiển thị số lẻ(n) phía trước, nếu không thì hiển thị dấu *
                                    string group = dr1["GroupSmallClass"].ToString();
                                    // Group "0" gets "* " and sets bolIsNotRepeat, so the next
                                    // schedule row starts its own cell instead of continuing this
                                    // one.
                                    if (group == "0")
                                    {
                                        oldContent = "* " + strContent;
                                        bolIsNotRepeat = true;
                                    }
                                    else oldContent = "(Nhóm " + group + ") " + strContent;

                                    //Hiển thị lịch thuộc từng lớp nhỏ phía trên lớp tương ứng
                                    if (dtbClass.Rows[intRow][strColumn].ToString().Length > 3)
                                        dtbClass.Rows[intRow][strColumn] = dtbClass.Rows[intRow][strColumn] + "\r\n" + oldContent;
                                    else
                                        dtbClass.Rows[intRow][strColumn] = oldContent;

                                    dtbClassForEdit.Rows[intRow][strColumn] = dr["ScheduleID"].ToString();

                                }
                                // When the last origin row had no block, intRow is negative and
                                // the row is skipped.
                                if (intRow < 0) continue;
                            }
                        }
                        else intIdxRepeat = 0;
                    }
                    else
                    {
                        //Tiết nối tiếp của lịch ở dòng trước
                        intRow++;
                        // Continuation: the run's text goes one row lower in the same column,
                        // appended under any text there, with this row's own ScheduleID in the
                        // edit table.
                        if (dtbClass.Rows[intRow][strColumn].ToString().Length > 3)
                            dtbClass.Rows[intRow][strColumn] = dtbClass.Rows[intRow][strColumn] + "\r\n" + oldContent;
                        else
                            dtbClass.Rows[intRow][strColumn] = oldContent;
                        dtbClassForEdit.Rows[intRow][strColumn] = dr["ScheduleID"].ToString();
                        bolMarked = true;
                    }
                    // Rows left through continue do not update this, so they break continuity for
                    // the next row.
                    oldLessionTime = intLessionTime;
                }

                //kết thúc trường hợp lặp, phải điền các tiết lặp vào bảng
                for (; intIdxRepeat > 0; intIdxRepeat--)
                {
                    // After the last row, the pending AddLession lessons of the final run are
                    // written the same way as inside the loop.
                    intRow++;
                    if (dtbClass.Rows[intRow][oldColumn].ToString().Length > 3)
                        dtbClass.Rows[intRow][oldColumn] = dtbClass.Rows[intRow][oldColumn] + "\r\n" + oldContent;
                    else
                        dtbClass.Rows[intRow][oldColumn] = oldContent;
                    dtbClassForEdit.Rows[intRow][oldColumn] = dtbClassForEdit.Rows[intRow - 1][oldColumn];
                }

            }
            // HiddenData runs before ResetClassIndex because ResetClassIndex numbers the rows that
            // remain.
            HiddenData();
            ResetClassIndex();
            gcData.DataSource = dtbClass;
            // Rows flagged by HiddenData stay in both tables for position lookups but are filtered
            // out of the view.
            gvData.RowFilter = "IsHidden <> 1";
            // Print and Excel export are offered only when the table has rows.
            mnuItemPrint.Enabled = mnuItemExportToExcel.Enabled = dtbClass.Rows.Count > 0;
        }

        /// <summary>
        /// Removes unticked sessions from both tables at the same index, scanning from the bottom
        /// so removals do not shift rows still to be visited. When empty sessions are not to be
        /// shown, it then walks the table in groups of six rows and flags a group hidden when none
        /// of its Day cells has more than two characters. The six-row grouping holds because whole
        /// sessions are removed; e.g. with mornings unticked each class keeps 12 rows, two groups.
        /// </summary>
        private void HiddenData()
        {
            int idxRow = dtbClass.Rows.Count - 1;
            if (!chkIsMorning.Checked)
            {
                while (idxRow >= 0)
                {
                    // An exact match works because ResetClassIndex, which adds trailing spaces,
                    // runs later.
                    if (dtbClass.Rows[idxRow]["Session"].ToString() == "Sáng")
                    {
                        dtbClass.Rows.RemoveAt(idxRow);
                        dtbClassForEdit.Rows.RemoveAt(idxRow);
                    }
                    idxRow--;
                }
            }
            if (!chkIsAfternoon.Checked)
            {
                idxRow = dtbClass.Rows.Count - 1;
                while (idxRow >= 0)
                {
                    if (dtbClass.Rows[idxRow]["Session"].ToString() == "Chiều")
                    {
                        dtbClass.Rows.RemoveAt(idxRow);
                        dtbClassForEdit.Rows.RemoveAt(idxRow);
                    }
                    idxRow--;
                }
            }
            if (!chkIsEvening.Checked)
            {
                idxRow = dtbClass.Rows.Count - 1;
                while (idxRow >= 0)
                {
                    if (dtbClass.Rows[idxRow]["Session"].ToString() == "Tối")
                    {
                        dtbClass.Rows.RemoveAt(idxRow);
                        dtbClassForEdit.Rows.RemoveAt(idxRow);
                    }
                    idxRow--;
                }
            }
            if (!chkIsShowEmptyRow.Checked)
            {
                idxRow = 0;
                while (idxRow < dtbClass.Rows.Count)
                {
                    int i = 0;
                    // i counts the leading rows of the group without text and stops at the first
                    // row with text.
                    while (idxRow < dtbClass.Rows.Count && i < 6)
                    {
                        int j = 0;
                        for (j = 0; j <= 6; j++)
                            if (dtbClass.Rows[idxRow + i]["Day" + j.ToString()].ToString().Length > 2)
                            {
                                break;
                            }
                        // j at most 6 means the loop broke on a filled cell.
                        if (j <= 6) break;
                        i++;
                    }
                    // i reaches 6 only when all six rows are empty; either way idxRow moves on to
                    // the next group.
                    if (i == 6)//Hidden Data
                    {
                        for (i = 0; i < 6; i++)
                        {
                            // Flagged rather than removed so row positions stay as FindPosition
                            // expects.
                            dtbClass.Rows[idxRow]["IsHidden"] = 1;
                            dtbClassForEdit.Rows[idxRow]["IsHidden"] = 1;
                            idxRow++;
                        }
                    }
                    else
                    {
                        idxRow += 6;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces ClassIndex with the class's ordinal (0, 1, 2 and so on), counted where ClassID
        /// changes, which gvData_RowCellStyle uses for alternating colors. Because the grid merges
        /// equal neighbouring cells, a class with the same short name as the previous class gets a
        /// trailing space, and the sessions of odd-numbered classes get one too, so cells of
        /// adjacent classes differ and are not merged. The first row keeps ClassIndex 0 from
        /// ModifyData.
        /// </summary>
        private void ResetClassIndex()
        {
            if (dtbClass != null && dtbClass.Rows.Count > 0)
            {
                int idx = 0;
                string strClassShortName = dtbClass.Rows[0]["ClassShortName"].ToString();
                for (int i = 1; i < dtbClass.Rows.Count; i++)
                {
                    DataRow dr1 = dtbClass.Rows[i - 1];
                    DataRow dr = dtbClass.Rows[i];
                    if (dr1["ClassID"].ToString() != dr["ClassID"].ToString())
                    {
                        idx++;
                        if (dr1["ClassShortName"].ToString() == dr["ClassShortName"].ToString())
                            strClassShortName = dr["ClassShortName"].ToString() + " ";
                        else strClassShortName = dr["ClassShortName"].ToString();
                    }
                    dr["ClassShortName"] = strClassShortName;
                    dr["ClassIndex"] = idx;
                    // gvData_RowCellStyle trims Session before matching the session names.
                    dr["Session"] = dr["Session"] + (idx % 2 == 0 ? "" : " ");
                }
            }
        }

        /// <summary>
        /// Prints the visible grid as an HTML table inserted into the template ScheduleOfClass.htm.
        /// Rows are walked from the bottom so equal cells can be counted before the top cell of a
        /// run is written with its rowspan, and each finished row is put in front of those already
        /// built. The last lesson of each session is left out and the rest renumbered. The page is
        /// written to a file named after the week text and opened with the shell.
        /// </summary>
        private void ExportToHTML()
        {
            string templateFile = "ScheduleOfClass.htm",
                strTableContent = "",
                strXRow = "",
                oldXRow = "";
            // Per-column count of equal cells waiting to be merged into the cell above; the 30
            // slots cover the table's columns.
            int[] arrRepeatColumns = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            string strTd = "";
            int intRowCount = dtbClass.Rows.Count;
            // Leaves out the last two columns, RowIndex and IsHidden; of the rest, columns 3, 5
            // and 6 (LessionTime, ClassIndex, LessionTimeLabel) are skipped below, so the printed
            // columns are ClassID, ClassShortName, Session, LessionTimeText and Day0 to Day6 at
            // indexes 7 to 13.
            int intColumnCount = dtbClass.Columns.Count - 2;
            for (int iRow = intRowCount - 1; iRow >= 0; iRow--)
            {
                DataRow dr = dtbClass.Rows[iRow];
                if (Convert.ToBoolean(dr["IsHidden"]))
                    continue;
                // Lessons 6, 12 and 18 are dropped and the rest renumbered without gaps: 7 to 11
                // become 6 to 10 and 13 to 17 become 11 to 15, e.g. lesson 14 prints as 12.
                int szTiet = Convert.ToInt32(dr["LessionTimeText"]);
                if (szTiet == 6 || szTiet == 12 || szTiet == 18)
                    continue;
                if (szTiet > 12) szTiet -= 2;
                else if (szTiet > 6) szTiet -= 1;
                strXRow = "";
                for (int iColumn = 0; iColumn < intColumnCount; iColumn++)
                {
                    if (iColumn == 3 || iColumn == 5 || iColumn == 6)
                        continue;
                    string str = dr[iColumn].ToString();
                    str = str.Replace("\r\n", "<br>");

                    // Empty Day cells, which hold lesson markers, print as a non-breaking space.
                    if (iColumn > 4 && str.Length < 3)
                        str = "&nbsp;";
                    if (iColumn == 4)
                        str = szTiet.ToString();
                    // A cell equal to the one above, where that row is not hidden, is not written;
                    // its counter grows and the cell above carries the rowspan. At the start of a
                    // session only columns before index 5 merge with the session above.
                    if (iRow > 0 && (iRow % 6 != 0 || iColumn < 5) && dr[iColumn].ToString() == dtbClass.Rows[iRow - 1][iColumn].ToString() && !Convert.ToBoolean(dtbClass.Rows[iRow - 1]["IsHidden"]))
                    {
                        // The comparison uses the raw cell values, before the line-break and
                        // empty-cell conversions.
                        arrRepeatColumns[iColumn]++;

                    }
                    else
                    {
                        // A cell is written with a rowspan when it closes a merged run or has
                        // content; a single empty cell is written plainly.
                        if (arrRepeatColumns[iColumn] > 1 || str != "&nbsp;")
                        {
                            // Day cells get a pale default background or a marker color, tested in
                            // the same order as in the grid.
                            if (iColumn > 6)
                            {
                                strTd = " style='background-color:#ebf7f1' ";
                                if (str.Contains("(Thi)") || str.Contains("[Thi]"))
                                    strTd = " style='background-color:#80f980' ";
                                else if (str.Contains("(Thi l2)"))
                                    strTd = " style='background-color:#f9bad4' ";
                                else if (str.Contains("(Báo nghỉ)"))
                                    strTd = " style='background-color:#FF0000' ";
                                else if (str.Contains("(Dạy bù)"))
                                    strTd = " style='background-color:#ffbd02' ";
                            }
                            else strTd = "";
                            strXRow = strXRow + "<td " + strTd + " rowspan='" + arrRepeatColumns[iColumn] + "'>" + str + "</td>";
                            // Reset for the next run of this column further up.
                            arrRepeatColumns[iColumn] = 1;
                        }
                        else strXRow = strXRow + "<td>" + str + "</td>";
                    }
                }

                string strTopBorder = "";
                // A session's first row gets a top border, heavier when it also starts a new
                // class.
                if (iRow > 0 && iRow % 6 == 0)
                {
                    if (dr["ClassID"].ToString() == dtbClass.Rows[iRow - 1]["ClassID"].ToString())
                        strTopBorder = " style='border-top:#444444 2px solid'  ";
                    else strTopBorder = " style='border-top:#222222 3px solid'  ";
                }
                strXRow = "<tr " + strTopBorder + ">" + strXRow + "</tr>\r\n";

                strTableContent = strXRow + strTableContent;
            }
            //Them header
            string rowHeader = "<tr style='background-color:#cccccc; font-weight:bold'><td>Mã lớp</td><td>Tên lớp</td><td>Buổi</td><td>Tiết</td>";
            // Header days Thứ 2 to Thứ 7 followed by Chủ nhật line up with Day0 to Day6.
            for (int i = 2; i <= 7; i++)
                rowHeader = rowHeader + "<td>Thứ " + i.ToString() + "</td>";
            rowHeader += "<td>Chủ nhật</td>";
            rowHeader += "</tr>";
            strTableContent = "<table>" + rowHeader + strTableContent + "</table>";

            // Week 3 covers the year start plus 21 to plus 27 days.
            string strTime = "Từ ngày " + dtmFromDateOfYear.AddDays(intWeek * 7).ToString("dd/MM/yyyy") + " đến ngày " + dtmFromDateOfYear.AddDays(intWeek * 7 + 6).ToString("dd/MM/yyyy");

            string strHtml = Files.ReadFile(templateFile);
            strHtml = strHtml.Replace("{DETAIL}", strTableContent);
            // Replace substitutes every occurrence of each placeholder.
            strHtml = strHtml.Replace("{SEMESTER}", intSemester.ToString());
            strHtml = strHtml.Replace("{YEAR}", strYear);
            // Shown one-based.
            strHtml = strHtml.Replace("{WEEK}", (intWeek + 1).ToString());
            strHtml = strHtml.Replace("{TIME}", strTime);
            strHtml = strHtml.Replace("{HEADER}", strReport_Header);
            strHtml = strHtml.Replace("{PLACE}", strReport_Place);
            // Written to a relative path whose name is the week's display text prefixed to the
            // template name, then opened with the default program for the file type.
            templateFile = lookupWeek.Text + "_" + templateFile;
            Files.WriteFile(templateFile, strHtml);
            System.Diagnostics.Process.Start(templateFile);
        }

        /// <summary>
        /// The year check is delegated to uYearSemester1; the week is required because ReadData
        /// reads its value.
        /// </summary>
        private bool IsValidData()
        {

            if (!uYearSemester1.IsValidYear()) return false;
            if (lookupWeek.EditValue == null)
            {
                MessageManager.Warning("Bạn chưa chọn tuần học!");
                lookupWeek.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disables searching, closing and starting quick creation while a search runs; EndProcess
        /// reverses it.
        /// </summary>
        private void BeginProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = false;
            btnStartCreate.Enabled = false;
        }
        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
            btnStartCreate.Enabled = true;
        }

        /// <summary>
        /// Collects the ScheduleIDs of lessons from..to in the focused column, reading
        /// dtbClassForEdit at startRow + lesson; from 2 to 4 with startRow 18 reads rows 20 to 22
        /// and gives ",id20,id21,id22,". Duplicates stay, and a non-empty list ends with a comma.
        /// </summary>
        private string GetListScheduleID(int from, int to, int startRow)
        {
            string s = "";
            string fieldName = gvData.FocusedColumn.FieldName;
            for (int i = from; i <= to; i++)
            {
                s += "," + dtbClassForEdit.Rows[startRow + i][fieldName].ToString();
            }
            if (s != "") s = s += ",";
            return s;
        }

        /// <summary>
        /// Finds where the focused Day cell sits in its session. from..to is the run of cells equal
        /// to the focused text, and min..max widens that run over empty neighbours up to the next
        /// filled cell or the session edge. startRow is the grid row of the class's lesson 0, so
        /// lesson n is row startRow + n even when earlier sessions were removed: with mornings
        /// removed, lesson 8 at row 2 gives startRow -6 and lesson 6 at row 0. Returns false for a
        /// non-Day column or no focused row.
        /// </summary>
        private bool FindPosition(ref int from, ref int to, ref int min, ref int max, ref int startRow)
        {
            string fieldName = gvData.FocusedColumn.FieldName;
            DataRow dr = gvData.GetFocusedDataRow();
            if (dr == null) return false;
            if (fieldName.Contains("Day"))
            {
                int row = dtbClass.Rows.IndexOf(dr);
                if (row < 0) return false;

                DataRow drEdit = dtbClass.Rows[row];
                //Tìm tiết từ trên xuống để kiểm tra
                string focusedValue = drEdit[fieldName].ToString();
                int lesionTime = Convert.ToInt32(drEdit["LessionTime"]);
                // Lesson 8 gives session bounds from 6 up to, but not including, 12.
                int minLesionTime = lesionTime / 6 * 6;//Giới hạn trên theo từng buổi
                int maxLesionTime = minLesionTime + 6;//Giới hạn dưới
                //Tìm vùng đã chọn thời gian từ tiết đầu (from) đến tiết cuối(to)
                from = lesionTime - 1;
                startRow = row - lesionTime;
                while (from >= minLesionTime)
                {
                    // Ordinal, case-sensitive comparison.
                    if (string.Compare(dtbClass.Rows[from + startRow][fieldName].ToString(), focusedValue, false) != 0)
                    {
                        break;
                    }
                    from--;
                }
                from++;
                to = lesionTime + 1;
                while (to < maxLesionTime)
                {
                    if (dtbClass.Rows[to + startRow][fieldName].ToString() != focusedValue)
                    {
                        break;
                    }
                    to++;
                }
                to--;
                //Tìm toàn bộ trong không gian 6 tiết thuộc từng sáng,chiều,tối xem chỗ nào cho tạo lịch mới
                min = from;
                max = to;
                min--;
                max++;
                while (min >= minLesionTime)
                {
                    if (dtbClass.Rows[min + startRow][fieldName].ToString().Length > 2)
                    {
                        break;
                    }
                    min--;
                }
                while (max < maxLesionTime)
                {
                    if (dtbClass.Rows[max + startRow][fieldName].ToString().Length > 2)
                    {
                        break;
                    }
                    max++;
                }
                //Không cho tạo lịch vào chỗ đầy lịch
                min++;
                max--;
                //Nếu là ô trống thì chỉ thay đổi lịch tại ô này
                if (focusedValue.Length < 3)
                {
                    from = lesionTime;
                    to = max;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// typeSchedule 1 means a regular lesson and 2 a test. New entries open the matching form
        /// prefilled from the focused cell; editing opens the schedule found in the focused run,
        /// choosing the test form when its text contains "(Thi". After the dialog, a confirmed
        /// change triggers a new search.
        /// </summary>
        private void ShowEditForm(bool bolIsNew, int typeSchedule)
        {
            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            bool bolIsFocusEditableCell = FindPosition(ref from, ref to, ref min, ref max, ref startRow);
            frmEdit.ClassReadOnly = false;
            if (bolIsNew)
            {
                if (bolIsFocusEditableCell)
                {
                    // The day number comes from the column name, e.g. Day3 gives 3.
                    if (typeSchedule == 2)
                        frmTestScheduleEdit.ShowEditForm(yearID: intYearID,
                            semester: intSemester, week: intWeek, day: Convert.ToInt32(gvData.FocusedColumn.FieldName.Replace("Day", "")), classID: gvData.GetFocusedDataRow()["ClassID"].ToString(),
                            lessionFrom: from, lessionTo: to, minLessionFrom: min, minLessionTo: max);
                    else
                        frmEdit.ShowEditForm(intYearID, intSemester, intWeek, Convert.ToInt32(gvData.FocusedColumn.FieldName.Replace("Day", "")), gvData.GetFocusedDataRow()["ClassID"].ToString(),
                            lessionFrom: from, lessionTo: to, minLessionFrom: min, minLessionTo: max);
                }
                else
                {
                    // Without a Day cell, the focused row's class (if any) is passed, and a
                    // regular lesson defaults to lessons 0-5 within the whole day 0-17.
                    string strClassID = null;
                    if (gvData.GetFocusedDataRow() != null)
                        strClassID = gvData.GetFocusedDataRow()["ClassID"].ToString();
                    if (typeSchedule == 2)
                        frmTestScheduleEdit.ShowEditForm(yearID: intYearID, semester: intSemester, week: intWeek, classID: strClassID);
                    else
                        frmEdit.ShowEditForm(intYearID, intSemester, intWeek, classID: strClassID,
                            lessionFrom: 0, lessionTo: 5, minLessionFrom: 0, minLessionTo: 17);
                }
                // Modal; the form's IsOk is read once it closes.
                if (typeSchedule == 2)
                    frmTestScheduleEdit.ShowDialog();
                else
                    frmEdit.ShowDialog();

            }
            else
            {
                if (bolIsFocusEditableCell)
                {
                    // Text of the first cell of the focused run.
                    string strContent = dtbClass.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString();
                    if (strContent.Length > 2)
                    {
                        // The edit table holds the ScheduleID at the same position;
                        // Convert.ToInt32 expects a number there.
                        int id = Convert.ToInt32(dtbClassForEdit.Rows[startRow + from][gvData.FocusedColumn.FieldName]);
                        // Matches both "(Thi)" and "(Thi l2)"; regular lessons had "(Thi)" renamed
                        // to "[Thi]" by FillData.
                        if (strContent.Contains("(Thi"))
                        {
                            typeSchedule = 2;
                            frmTestScheduleEdit.ShowEditForm(scheduleID: id);
                            frmTestScheduleEdit.ShowDialog();
                        }
                        else
                        {
                            // The whole run's IDs go to the form along with its span and free
                            // bounds.
                            string listScheduleID = GetListScheduleID(from, to, startRow);
                            frmEdit.ShowEditForm(id, listScheduleID, from, to, min, max);
                            frmEdit.ShowDialog();
                        }
                    }
                    else
                    {
                        // An empty cell opened for editing is handled as a new regular lesson.
                        frmEdit.ShowEditForm(intYearID, intSemester, intWeek, Convert.ToInt32(gvData.FocusedColumn.FieldName.Replace("Day", "")), gvData.GetFocusedDataRow()["ClassID"].ToString(),
                            lessionFrom: from, lessionTo: to, minLessionFrom: min, minLessionTo: max);
                        frmEdit.ShowDialog();
                    }

                }
                else return;
            }
            // typeSchedule may have switched to 2 above, so the matching form's IsOk is read.
            if (typeSchedule == 2)
            {
                if (frmTestScheduleEdit.IsOk) btnProcess_Click(null, null);
            }
            else
            {
                if (frmEdit.IsOk) btnProcess_Click(null, null);
            }
        }

        /// <summary>
        /// Deletes the schedules behind the focused run after checks and a confirmation. Regular
        /// lessons first pass CheckFreeTime, whose non-empty message cancels; the user must hold
        /// the delete permission for the listed IDs. Returns false when a check fails or deletion
        /// throws, and true otherwise, including when no editable cell was focused or the user
        /// declined.
        /// </summary>
        private bool DeleteData()
        {
            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            bool bolIsFocusEditableCell = FindPosition(ref from, ref to, ref min, ref max, ref startRow);
            string columnName = gvData.FocusedColumn.FieldName;

            if (bolIsFocusEditableCell)
            {
                string strContent = dtbClass.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString();
                if (strContent.Length > 2)
                {
                    string listScheduleID = GetListScheduleID(from, to, startRow);
                    if (!strContent.Contains("(Thi"))
                    {
                        // Tests skip this check; only regular lessons are checked for free time.
                        string s = new SIM_ScheduleDAO().CheckFreeTime(listScheduleID);
                        if (s != "")
                        {
                            MessageManager.Warning(s);
                            return false;
                        }
                    }
                    SYS_User user = new SYS_User();
                    user.Username = UserSession.Username;
                    // Checked for the listed schedule IDs through SYS_User, not only against the
                    // session's permission list.
                    if (!user.HasPermission_Schedule(PERMISSION_DELETE, listScheduleID))
                    {
                        MessageManager.Warning("Bạn không có quyền xóa lịch này!");
                        return false;
                    }
                    if (MessageManager.Confirm("Bạn muốn xóa lịch tại vị trí này?") == DialogResult.Yes)
                    {
                        // An empty list leaves the cells as they are.
                        if (listScheduleID != "")
                        {
                            try
                            {
                                if (strContent.Contains("(Thi"))
                                {
                                    new SIM_TestSchedule().DeleteList(listScheduleID);
                                }
                                else
                                {
                                    new SIM_ScheduleDAO().DeleteList(listScheduleID);
                                }
                                // Instead of reloading, the deleted cells in the focused column go
                                // back to their lesson number, the empty marker, in both tables.
                                for (int i = from; i <= to; i++)
                                {
                                    dtbClass.Rows[startRow + i][columnName] = i;
                                    dtbClassForEdit.Rows[startRow + i][columnName] = i;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Shown to the user, with the exception logged separately.
                                ErrorManager.Error("Việc xóa lịch bị lỗi! Vui lòng kiểm tra lại dữ liệu!");
                                SYS_ErrorLogService.Write(Enums.ActionType.Delete, "frmScheduleOfClass->DeleteData", ex, 0);
                                return false;
                            }

                        }
                    }
                }
            }
            return true;

        }
        /// <summary>
        /// Runs on a grid click while quick creation is active. On an empty cell it writes a "(Tạo
        /// mới)" placeholder with the chosen subject, room and teacher into up to
        /// cbxLen.SelectedIndex + 1 cells from the focused lesson down to the end of the free
        /// space; with "3" chosen and free lessons 7 to 11, lessons 7, 8 and 9 are filled. Clicking
        /// a placeholder run clears it back to lesson numbers. Only dtbClass changes;
        /// btnFinishCreate later saves whatever placeholders it finds.
        /// </summary>
        private void QuickCreateSchedule()
        {
            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            bool bolIsFocusEditableCell = FindPosition(ref from, ref to, ref min, ref max, ref startRow);
            if (bolIsFocusEditableCell)
            {
                string strContent = dtbClass.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString();
                if (strContent.Length < 3)
                {
                    int i = from;
                    int count = 0;
                    while (i <= to)
                    {
                        // With no item selected SelectedIndex is -1 and nothing is written.
                        if (count > cbxLen.SelectedIndex) break;
                        DataRow dr = dtbClass.Rows[startRow + i];
                        dr[gvData.FocusedColumn.FieldName] = "(Tạo mới)\r\n" + lookupClassSubjectID.Text + "\r\n" + lookupRoomID.Text + "\r\n" + lookupTeacherID.Text;
                        i++;
                        count++;
                    }
                }
                else
                    if (strContent.Contains("(Tạo mới)"))
                    {
                        int i = from;
                        while (i <= to)
                        {
                            // Restores the lesson number, so the cells count as empty again.
                            dtbClass.Rows[startRow + i][gvData.FocusedColumn.FieldName] = dtbClass.Rows[startRow + i]["LessionTime"];
                            i++;
                        }
                    }
            }
        }
        #endregion

        #region "event control"

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also called with null arguments after an edit or a quick creation to reload; the search
        /// itself runs through Process.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                BeginProcess();
                // The worker thread does no work of its own beyond handing Process to the UI
                // thread through Invoke.
                new Thread(new ThreadStart(Process)).Start();
            }
        }

        /// <summary>
        /// The class filter admits types 0 and 3, matching the ClassTypeList of the class query in
        /// ReadData.
        /// </summary>
        private void frmScheduleOfClass_Load(object sender, EventArgs e)
        {
            CheckPermission();
            uYearSemester1.InitData(true);
            uClass.ClassFilter = "ClassType = 0 or ClassType = 3";
            uClass.InitData();

            Service.SIM_TeacherService.InitGridLookUpEdit(lookupTeacherID);
            Service.SIM_RoomService.InitGridLookUpEdit(lookupRoomID);

        }

        /// <summary>
        /// A year change stores the year, semester and year text, reloads the week list for the
        /// current strListClassID, and loads dtbBigAndSmallClass, which GetListClassID, ModifyData
        /// and both fill methods read. The class subject list is reloaded whether or not a year is
        /// chosen.
        /// </summary>
        private void uYearSemester1_EditValueChanged(object sender, EventArgs arg)
        {
            //Tìm kiếm các tuần học cho Class

            if (uYearSemester1.YearIDEditValue != null)
            {
                intYearID = uYearSemester1.YearIDEditValueInt32.Value;
                intSemester = uYearSemester1.SemesterEditValueInt32;
                strYear = uYearSemester1.YearEditValueText;

                dtbWeek = new DataAccess.SIM_WeekDetailPlanDAO().GetListWeek(intYearID, intSemester, strListClassID);
                lookupWeek.InitData(dtbWeek, "--Chọn--", "Week", "WeekTitle", "WeekTitle", "Tuần");
                //Bổ sung listClassID tiện cho việc push dữ liệu
                dtbBigAndSmallClass = new SIM_ClassDAO().SearchBigAndSmallForAutoScheduling(
                    new object[] { 
                 
                    "@YearID", intYearID
    
                });
            }
            LoadSubjectSearch();
        }

        /// <summary>
        /// Colors class columns by the parity of ClassIndex from ResetClassIndex and other cells by
        /// session. Empty lesson-number cells get a text color equal to their background so the
        /// markers do not show. Filled Day cells are colored by the first marker found in the order
        /// tested below, so a cell holding several markers takes the earliest one listed.
        /// </summary>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "ClassShortName" || e.Column.FieldName == "ClassID")
                {
                    if (Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["ClassIndex"]) % 2 == 0) e.Appearance.BackColor = Color.LightSteelBlue;
                    else e.Appearance.BackColor = Color.White;
                }
                else
                {
                    //trắng, vàng, xanh lá
                    int idx = 0;
                    DataRow dr = gvData.GetDataRow(e.RowHandle);
                    if (dr == null) return;
                    // Trimmed because ResetClassIndex appends a space to the sessions of odd
                    // classes; unmatched names keep index 0.
                    switch (dr["Session"].ToString().Trim())
                    {
                        case "Chiều":
                            idx = 1;
                            break;
                        case "Tối":
                            idx = 2;
                            break;
                    }
                    e.Appearance.BackColor = arrBackColor[idx];
                    if (e.Column.FieldName != "LessionTimeText")
                    {
                        Color bgColor;
                        if (e.CellValue.ToString().Length < 3)
                        {
                            e.Appearance.BackColor = e.Appearance.ForeColor = bgColor = arrBackColor[idx];
                        }
                        else
                        {
                            if (e.Column.FieldName.Contains("Day"))
                            {
                                string strValue = e.CellValue.ToString();
                                // "(Thi l2)" does not contain "(Thi)", so second tests reach their
                                // own branch.
                                if (strValue.Contains("(Thi)") || strValue.Contains("[Thi]"))
                                {
                                    e.Appearance.BackColor = Color.LightGreen;
                                    e.Appearance.ForeColor = foreColorData;
                                }
                                else if (strValue.Contains("(Thi l2)"))
                                {
                                    e.Appearance.BackColor = Color.LightPink;
                                    e.Appearance.ForeColor = foreColorData;
                                }
                                else if (strValue.Contains("(Báo nghỉ)"))
                                {
                                    e.Appearance.BackColor = Color.OrangeRed;
                                    e.Appearance.ForeColor = foreColorData;
                                }
                                else if (strValue.Contains("(Dạy bù)"))
                                {
                                    e.Appearance.BackColor = Color.Orange;
                                    e.Appearance.ForeColor = foreColorData;
                                }
                                else if (strValue.Contains("(XG)"))
                                {
                                    // "(XG)" and "(XR)" are the teacher-busy and room-busy marks
                                    // written by btnStartCreate_Click.
                                    e.Appearance.BackColor = Color.LightGray;
                                    e.Appearance.ForeColor = Color.Red;
                                }
                                else if (strValue.Contains("(XR)"))
                                {
                                    e.Appearance.BackColor = Color.LightGray;
                                    e.Appearance.ForeColor = Color.Orange;
                                }
                                else if (strValue.Contains("["))//Giác thi,..
                                {
                                    // Remaining bracketed text not caught by the markers above.
                                    e.Appearance.BackColor = Color.LightGray;
                                }
                                else if (strValue.Length < 2)
                                {
                                    e.Appearance.BackColor = e.Appearance.ForeColor = bgColor = arrBackColor[idx];
                                }
                                else
                                {
                                    // Plain lesson text uses the colors from settings.
                                    e.Appearance.BackColor = bgColorData;
                                    e.Appearance.ForeColor = foreColorData;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Also wired to the Edit menu item, so both open the focused schedule for editing.
        /// </summary>
        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            ShowEditForm(false, 1);
        }

        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(true, 1);
        }

        /// <summary>
        /// The result is not used; the grid already shows the reset cells.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid view as shown through QuickExportToExcel.
            gvData.QuickExportToExcel();
        }

        private void mnuItemRemoveRoom_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemPrint_Click(object sender, EventArgs e)
        {
            if (dtbClass != null)
                ExportToHTML();
        }
        private void dockPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Before the menu shows, Delete and Remove room follow the edit permission and Edit is
        /// enabled only when the focused Day cell has text; otherwise all three are disabled. Add
        /// keeps what CheckPermission set.
        /// </summary>
        private void mnuPopupGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvData.FocusedColumn != null)
                if (gvData.FocusedColumn.FieldName.Contains("Day"))
                {

                    object objContent = gvData.GetFocusedValue();
                    if (objContent != null)
                    {
                        if (objContent.ToString().Length > 2)
                        {
                            mnuItemDelete.Enabled = mnuItemRemoveRoom.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                            mnuItemEdit.Enabled = true;
                            return;
                        }
                    }

                }
            mnuItemDelete.Enabled = mnuItemRemoveRoom.Enabled = false;
            mnuItemEdit.Enabled = false;

        }

        /// <summary>
        /// Same entry as Add, but opens the test schedule form.
        /// </summary>
        private void mnuItemAddTestSchedule_Click(object sender, EventArgs e)
        {
            ShowEditForm(true, 2);
        }

        /// <summary>
        /// A class change updates strSelectedClassID, rebuilds strListClassID and reloads the class
        /// subjects offered for quick creation.
        /// </summary>
        private void uClass_EditValueChanged(object sender, EventArgs arg)
        {
            if (uClass.ClassIDEditValue != null)
                strSelectedClassID = uClass.ClassIDEditValue.ToString();
            else strSelectedClassID = "";
            GetListClassID();
            LoadSubjectSearch();
        }

        /// <summary>
        /// Starts quick creation: it needs a class subject, locks the subject, room and teacher
        /// inputs and enables Finish. It then marks the week's lessons of the chosen teacher with
        /// "(XG)" and of the chosen room with "(XR)" in empty cells; the lesson number is used
        /// directly as the grid row, so the marks land in the table's first rows, which are the
        /// first class's block when all sessions are shown.
        /// </summary>
        private void btnStartCreate_Click(object sender, EventArgs e)
        {
            if (lookupClassSubjectID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn môn học lớp!");
                return;
            }
            btnFinishCreate.Enabled = true;
            btnStartCreate.Enabled = false;
            lookupClassSubjectID.Enabled = false;
            lookupRoomID.Enabled = false;
            lookupTeacherID.Enabled = false;

            if (lookupTeacherID.EditValue != null)
            {
                DataTable dtbSchedule = new DataAccess.SIM_ScheduleDAO().Search(new object[] 
                    {
                         "@YearID",intYearID,
                         "@Semester",intSemester,
                         "@TeacherID",lookupTeacherID.EditValue,
                         "@Week",intWeek
                    });
                foreach (DataRow dr in dtbSchedule.Rows)
                {
                    int lessionTime = Convert.ToInt32(dr["LessionTime"]);
                    string column = "Day" + dr["Day"].ToString();
                    string classID = dr["ClassID"].ToString();
                    string room = dr["RoomName"].ToString();
                    string subjectID = dr["SubjectID"].ToString();
                    string subjectShortName = dr["SubjectShortName"].ToString();
                    bool isPractice = Convert.ToBoolean(dr["IsPractice"]);
                    string content = classID + "\r\n" + room;
                    if (isPractice) content += " (TH)";
                    // Only empty cells within the table get the mark; existing text is kept.
                    if (lessionTime < dtbClass.Rows.Count && dtbClass.Rows[lessionTime][column].ToString().Length < 3)
                        dtbClass.Rows[lessionTime][column] = "(XG)\r\n" + content;
                }
            }
            if (lookupRoomID.EditValue != null)
            {
                DataTable dtbSchedule = new DataAccess.SIM_ScheduleDAO().Search(new object[] 
                    {
                         "@YearID",intYearID,
                         "@Semester",intSemester,
                         "@RoomID",lookupRoomID.EditValue,
                         "@Week",intWeek
                    });
                foreach (DataRow dr in dtbSchedule.Rows)
                {
                    int lessionTime = Convert.ToInt32(dr["LessionTime"]);
                    string column = "Day" + dr["Day"].ToString();
                    string classID = dr["ClassID"].ToString();
                    string teacher = dr["TeacherShortName"].ToString();
                    string subjectID = dr["SubjectID"].ToString();
                    string subjectShortName = dr["SubjectShortName"].ToString();
                    bool isPractice = Convert.ToBoolean(dr["IsPractice"]);
                    string content = classID + "\r\n" + teacher;
                    if (isPractice) content += " (TH)";
                    // Same rule as for the teacher marks, after them, so a slot already marked for
                    // the teacher keeps that mark.
                    if (lessionTime < dtbClass.Rows.Count && dtbClass.Rows[lessionTime][column].ToString().Length < 3)
                        dtbClass.Rows[lessionTime][column] = "(XR)\r\n" + content;
                }
            }
        }

        /// <summary>
        /// Saves each "(Tạo mới)" placeholder cell in dtbClass as a schedule of strSelectedClassID
        /// inside one transaction, reusing one object and changing only day, date and lesson per
        /// Add. On an exception the transaction is rolled back and logged, and quick creation stays
        /// active; on success a new search replaces the placeholders with stored data and the
        /// inputs unlock.
        /// </summary>
        private void btnFinishCreate_Click(object sender, EventArgs e)
        {
            Core.DataFactory dtf = new Core.DataFactory();
            SIM_ScheduleDAO dao = new SIM_ScheduleDAO(dtf);
            SIM_Schedule obj = new SIM_Schedule();

            dtf.Connect();
            dtf.BeginTransaction();
            try
            {
                obj.CreatedBy = UserSession.Username;
                obj.YearID = intYearID;
                obj.Semester = intSemester;
                obj.ClassID = strSelectedClassID;
                obj.Done = false;
                // Teacher and room IDs are taken as text values from their lookups.
                obj.ClassSubjectID = lookupClassSubjectID.EditValueInt64;
                obj.SubjectID = strSubjectIDEditing;
                obj.IsTemplate = false;
                obj.RoomID = lookupRoomID.EditValueText;
                obj.TeacherID = lookupTeacherID.EditValueText;
                obj.Week = intWeek;
                obj.AddLession = 0;
                obj.LearningSession = null;
                obj.ScheduleContent = "";
                obj.IsReplace = false;
                obj.IsPractice = false;
                foreach (DataRow dr in dtbClass.Rows)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        string column = "Day" + i.ToString();
                        if (dr[column].ToString().Contains("(Tạo mới)"))
                        {

                            obj.Day = i;
                            // Date is the year start plus intWeek * 7 + day, in the printed week:
                            // with intWeek 3 and day 2 that is 23 days after the start.
                            obj.Date = dtmFromDateOfYear.AddDays(intWeek * 7 + i);
                            // The lesson comes from the row's LessionTime, not its position, so
                            // removed sessions do not shift it.
                            obj.LessionTime = Convert.ToInt16(dr["LessionTime"]);
                            dao.Add(obj);
                        }
                    }
                }

                dtf.CommitTransaction();
            }
            catch (Exception ex)
            {
                dtf.RollbackTransaction();
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(Enums.ActionType.Add, "frmScheduleTemplate->GenerateSchedule", ex, 0);
                return;
            }
            finally
            {
                dtf.Disconnect();
            }
            // Reloads from the database, which drops the placeholders from the grid.
            btnProcess_Click(null, null);

            //Reset lại các nút
            btnFinishCreate.Enabled = false;
            btnStartCreate.Enabled = true;
            lookupClassSubjectID.Enabled = true;
            lookupRoomID.Enabled = true;
            lookupTeacherID.Enabled = true;
        }

        /// <summary>
        /// Clicks build placeholders only while Finish is enabled, that is between Start and
        /// Finish.
        /// </summary>
        private void gvData_Click(object sender, EventArgs e)
        {
            if (btnFinishCreate.Enabled)
                QuickCreateSchedule();
        }

        /// <summary>
        /// Loads the year start date used for printed week dates and new lesson dates; it needs a
        /// chosen year.
        /// </summary>
        private void lookupWeek_EditValueChanged(object sender, EventArgs arg)
        {
            if (uYearSemester1.YearIDEditValue != null)
            {
                SIM_Year objYear = new SIM_YearDAO().Get(uYearSemester1.YearIDEditValueInt32.Value);
                if (objYear != null)
                {
                    dtmFromDateOfYear = objYear.StartAt.Value;
                }
            }
        }
        #endregion


        /// <summary>
        /// Fills Môn học (the lessons made cell by cell with Bắt đầu tạo / Kết thúc tạo) with the
        /// class subjects of the chosen class in the year and semester.
        /// </summary>
        private void LoadSubjectSearch()
        {
            if (uYearSemester1.YearIDEditValue != null && strSelectedClassID != "")
                dtbClassSubjectSearch = new SIM_Class_SubjectDAO().Search("@YearID", intYearID, "@Semester", intSemester, "@ClassID", strSelectedClassID);
            else
                dtbClassSubjectSearch = new SIM_Class_SubjectDAO().Search("@ClassSubjectID", -1);
            lookupClassSubjectID.InitData(dtbClassSubjectSearch, "--Chọn--", "ClassSubjectID", "SubjectID", "SubjectID");
        }

        /// <summary>
        /// The chosen class subject gives the subject of the lessons made, and its teacher and
        /// room (practice room for practice) as the defaults.
        /// </summary>
        private void lookupClassSubjectID_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so a cleared or unknown selection leaves no stale subject.
            strSubjectIDEditing = "";
            if (lookupClassSubjectID.EditValue == null || dtbClassSubjectSearch == null) return;
            DataRow[] arr = dtbClassSubjectSearch.Select("ClassSubjectID = " + lookupClassSubjectID.EditValueInt64);
            if (arr.Length == 0) return;
            strSubjectIDEditing = arr[0]["SubjectID"].ToString();
            // Teacher and room defaults are applied only when the class subject has them.
            if (arr[0]["TeachingBy"].ToString() != "") lookupTeacherID.EditValue = arr[0]["TeachingBy"].ToString();
            if (arr[0]["TeachingAtRoom"].ToString() != "") lookupRoomID.EditValue = arr[0]["TeachingAtRoom"].ToString();
        }
    }
}
