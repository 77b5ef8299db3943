/*
 * Shows the exam timetable of the classes chosen in the year/semester and class pickers as a grid,
 * and lets the user add, edit, delete, print and export entries. Process runs fixed steps:
 * ReadData fetches classes, linked big/small classes and schedule rows, ModifyData builds an
 * 18-row block per class with one column per exam date, and FillData writes entry text into those
 * cells before the grid is bound and styled. dtbClass holds the shown text and dtbClassForEdit
 * mirrors it cell for cell with ScheduleIDs, so any row removal or cell reset must touch both. A
 * cell of at most two characters is a lesson-number placeholder; longer text is an entry.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using Libs;
using SystemService;
using Control;
using DataAccess;
using DevExpress;
using Global;

namespace ScheduleManager.TestScheduling
{
    /// <summary>
    /// Màn hình hiển thị và cập nhật lịch thi của lớp.
    /// </summary>
    public partial class frmTestScheduleOfClass : FormBase, IForm
    {
        #region Designer generated code
        
        /// <summary>
        /// Columns 1 to 11 reach gvData only through RepairGrid; FillData clears gvData.Columns
        /// before binding, so the grid's columns are then created by the view from dtbClass.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Context menu of gcData; which of its items are enabled is decided each time it opens, in
        /// mnuPopupGrid_Opening.
        /// </summary>
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemRemoveRoom;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private ToolStripMenuItem mnuItemEdit;
        #endregion

        #region Khai báo hàng số
        /// <summary>
        /// Keys checked through UserSession.HasPermission: add gates mnuItemAdd at load, edit only
        /// changes the edit item's caption at load, and delete and edit are checked again whenever
        /// the grid menu opens.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_TestScheduleOfClass_Add";
        public const string PERMISSION_DELETE = "SIM_TestScheduleOfClass_Delete";
        public const string PERMISSION_EDIT = "SIM_TestScheduleOfClass_Edit";
        public const string PERMISSION_VIEW = "SIM_TestScheduleOfClass_View";
        #endregion

        #region Khai báo biến
        /// <summary>
        /// Dùng để lưu bảng màu được lấy từ Setting để đánh dấu màu nền cho các dòng
        /// </summary>
        private Color[] arrBackColor = { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };
        /// <summary>
        /// Màu của các ô dữ liệu phòng thi, giáo viên thi
        /// </summary>
        private Color bgColorData = Color.FromArgb(193, 216, 243);
        /// <summary>
        /// Foreground partner of bgColorData, reloaded together with it in GetSetting.
        /// </summary>
        private Color foreColorData = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Dòng tiêu đề của báo cáo
        /// </summary>
        private string strReport_Header = "";
        /// <summary>
        /// Filled from the Report_Place setting in GetSetting, next to the report header.
        /// </summary>
        private string strReport_Place = "";
        /// <summary>
        /// Bảng chứa danh sách môn học
        /// </summary>
        private DataTable dtbClassSubject;
        /// <summary>
        /// Bảng chứa mã lịch thi tương ứng với từng ô trên grid
        /// </summary>
        private DataTable dtbClassForEdit;
        /// <summary>
        /// Bảng chứa dữ liệu hiển thị lên grid
        /// </summary>
        private DataTable dtbTestSchedule;
        /// <summary>
        /// bảng chứa danh sách lớp
        /// </summary>
        private DataTable dtbClassList;
        /// <summary>
        /// Display table built by ModifyData: eight fixed columns (ClassID, ClassName, Session,
        /// LessionTime, LessionTimeText, TestSessionID, TestSessionText, ClassIndex) and then one
        /// Date_ column per exam date; ExportToHTML addresses these columns by position, so the
        /// order matters.
        /// </summary>
        private DataTable dtbClass = null;
        /// <summary>
        /// Danh sách mã lớp có liên quan sẽ cùng nạp
        /// </summary>
        private string strListClassID;
        /// <summary>
        /// strYear and strScience are captured in ReadData, so the printed title and file name
        /// describe the last processed search even if the pickers change afterwards.
        /// </summary>
        private string strYear;
        private string strCourse;
        private string strScience;
        /// <summary>
        /// Year and semester of the last processed search; ShowEditForm passes them to the edit
        /// form for every new entry.
        /// </summary>
        private int intYearID;
        private int intSemester;
        /// <summary>
        /// Empty when no class is picked; FillData compares each schedule row's ClassID with it to
        /// decide whether an entry goes straight into its own block or through the big/small class
        /// links.
        /// </summary>
        private string strSelectedClassID = "";
        /// <summary>
        /// Shared editor form; ShowEditForm loads it, shows it modally and then reads IsOk to
        /// decide whether to reload.
        /// </summary>
        private frmTestScheduleOfClassEdit frmEdit = frmTestScheduleOfClassEdit.Instance;

        /// <summary>
        /// Rows linking a ClassID to an OriginClassID with a GroupSmallClass value; ModifyData
        /// writes block offsets into their ClassIndex and OriginClassIndex columns, and FillData
        /// reads them back.
        /// </summary>
        private DataTable dtbBigAndSmallClass;

        #endregion

        #region Constructors

        /// <summary>
        /// Created on first access of Instance and then reused; Run always shows this shared
        /// instance, not the object it is called on.
        /// </summary>
        private static frmTestScheduleOfClass _instance = null;
        public static frmTestScheduleOfClass Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmTestScheduleOfClass();
                return _instance;
            }
        }

        /// <summary>
        /// Only builds the designer controls; nothing loads until the Load event and a click on
        /// Process.
        /// </summary>
        public frmTestScheduleOfClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the shared Instance to FormManager, passing isShowDialog through unchanged.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Called once from the Load handler, so permission changes apply only on the next load.
        /// Without edit permission the edit item is only recaptioned; its click still leads to
        /// ShowEditForm(false).
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            if (UserSession.HasPermission(PERMISSION_EDIT))
                mnuItemEdit.Text = "Sửa";
            else
                mnuItemEdit.Text = "Xem";
        }
        /// <summary>
        /// Xử lý
        /// </summary>
        bool bolFirstSearch = true;
        /// <summary>
        /// Order matters: ReadData replaces the tables that ModifyData extends with block offsets,
        /// FillData needs those offsets and binds the grid, and ModifiedGrid styles the columns
        /// that binding produced. EndProcess re-enables the buttons that btnProcess_Click disabled,
        /// and clearing bolFirstSearch makes later runs skip the settings reload unless the setting
        /// service reports new data.
        /// </summary>
        private void Process()
        {
            GetSetting();
            ReadData();
            ModifyData();
            FillData();
            ModifiedGrid();
            EndProcess();
            bolFirstSearch = false;
        }
        /// <summary>
        /// Settings are reloaded only on the first search or when SYS_SettingService.HaveNewData is
        /// set; otherwise the previous colours and strings stay. arrBackColor slots 0, 1 and 2 take
        /// the morning, afternoon and evening colours that gvData_RowCellStyle chooses by session.
        /// </summary>
        private void GetSetting()
        {
            if (SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                this.strReport_Header = SYS_SettingService.GetStringValue("Report_Header");
                this.strReport_Place = SYS_SettingService.GetStringValue("Report_Place");
                // Lấy màu nhận giờ nhận lịch thi
                bgColorData = SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");
                arrBackColor[0] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");
                // Horizontal and vertical grid lines share one border colour; UseBackColor has to
                // be set for the view to apply the back colour of these appearances.
                gvData.Appearance.HorzLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.HorzLine.Options.UseBackColor = true;
                gvData.Appearance.VertLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.VertLine.Options.UseBackColor = true;
            }
        }
        /// <summary>
        /// Đọc dánh sách lớp có liên quan
        /// </summary>
        private void GetListClassID()
        {
            // Builds the comma-wrapped class list for the schedule search: empty when no class is
            // picked, otherwise the selected class, preceded for ClassType 0 by every class whose
            // OriginClassID is the selected one. Selected A with linked A1 and A2 gives
            // ',A1,A2,A,'. It reads dtbBigAndSmallClass, so ReadData calls it only after loading
            // that table.
            strListClassID = "";
            if (uClass.ClassIDEditValue != null)
            {
                // Only ClassType 0 pulls in linked classes; any other type falls through to the
                // selected ID alone.
                switch (uClass.ClassType)
                {
                    case 0:
                        DataRow[] arrClass = dtbBigAndSmallClass.Select("OriginClassID='" + uClass.ClassIDEditValue.ToString() + "'");
                        foreach (DataRow row in arrClass)
                        {
                            strListClassID += "," + row["ClassID"].ToString();
                        }
                        break;
                }
                // The closing comma leaves every ID, the last included, enclosed by commas on both
                // sides.
                strListClassID += "," + uClass.ClassIDEditValue.ToString() + ",";
            }
        }
        private void ReadData()
        {
            // .Value is read directly, so a year and semester must be chosen; btnProcess_Click
            // runs IsValidData on the year/semester picker before Process reaches this point.
            intYearID = uYearSemester1.YearIDEditValueInt32.Value;
            intSemester = uYearSemester1.SemesterEditValueInt32.Value;
            strYear = uYearSemester1.YearEditValueText;
            strScience = uClass.ScienceName;
            strCourse = uClass.CourseName;
            // Captured now, so FillData compares schedule rows with the class that was actually
            // searched, not whatever is picked later.
            if (uClass.ClassIDEditValue != null)
                strSelectedClassID = uClass.ClassIDEditValue.ToString();
            else
                strSelectedClassID = "";

            // Loaded before GetListClassID, which filters it, and before ModifyData, which writes
            // block offsets into it.
            dtbBigAndSmallClass = new SIM_ClassDAO().SearchBigAndSmallForAutoScheduling(
              new object[2] {
                "@YearID", intYearID
            });
            GetListClassID();

            // Parameters go in as alternating name/value pairs, 16 slots for 8 parameters; the
            // rows returned decide which classes can get a block and in what order.
            dtbClassList = new SIM_ClassDAO().Search(
            new object[16] {
                "@YearID",intYearID,                            
                "@ScienceID", uClass.ScienceIDEditValue,
                "@CourseID", uClass.CourseIDEditValue,                            
                "@TrainingLevelID", uClass.TrainingLevelIDEditValue,                            
                "@TrainingType", uClass.TrainingTypeEditValue,
                "@BranchID", uClass.BranchEditValue,
                "@SpecialBranchID", uClass.SpecialBranchIDEditValue,
                "@ClassID", uClass.ClassIDEditValue
            });


            // The 18 slots hold 9 name/value pairs; classes are narrowed by the @ListClassID
            // string built above, while the other picker values are passed even when null.
            dtbTestSchedule = new SimsObject.SIM_TestSchedule().Search(
                new object[18] {
                    "@YearID",intYearID,
                    "@Semester",intSemester,
                    "@ClassScienceID",uClass.ScienceIDEditValue,
                    "@CourseID",uClass.CourseIDEditValue,
                    "@TrainingLevelID",uClass.TrainingLevelIDEditValue,
                    "@TrainingType",uClass.TrainingTypeEditValue,
                    "@BranchID",uClass.BranchEditValue,
                    "@SpecialBranchID",uClass.SpecialBranchIDEditValue,
                    "@ListClassID", strListClassID
                });
        }
        /// <summary>
        /// Attaches the designer columns to gvData and sets captions, field names, widths and
        /// centring for the class, session and lesson columns and for the Day0 and Day1 columns,
        /// whose cells use memo editors.
        /// </summary>
        private void RepairGrid()
        {
            gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});


            //
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã lớp";
            this.gridColumn1.FieldName = "ClassID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 82;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên lớp";
            this.gridColumn2.FieldName = "ClassName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Buổi";
            this.gridColumn3.FieldName = "Session";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 64;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Tiết";
            this.gridColumn4.FieldName = "LessionTimeText";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 40;
            //
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "T2";
            this.gridColumn5.ColumnEdit = this.repositoryItemMyMemoEdit1;
            this.gridColumn5.FieldName = "Day0";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 90;
            // 
            // repositoryItemMyMemoEdit1
            // 
            this.repositoryItemMyMemoEdit1.Name = "repositoryItemMyMemoEdit1";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "T3";
            this.gridColumn6.ColumnEdit = this.repositoryItemMyMemoEdit2;
            this.gridColumn6.FieldName = "Day1";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 90;
        }

        /// <summary>
        /// Hiển thị lịch thi
        /// </summary>
        private void ModifyData()
        {
            // Tạo field ClassIndex để quyết định vị trí đặt lịch
            dtbTestSchedule.Columns.Add(new DataColumn("ClassIndex", typeof(System.Int32)));

            // Lays out the grid skeleton: dtbClass gets eight fixed columns, then one string
            // column per distinct exam date named Date_{Day}_{Week}_{dd-MM-yyyy}, in the order
            // dates first appear in the schedule rows. FillData builds the same name from a
            // schedule row and FindPosition splits it apart again, so the three must keep the same
            // format. The ClassIndex column added above goes on a table that ReadData has just
            // created, so repeated runs do not add it twice.
            dtbClass = new DataTable();
            dtbClass.Columns.Add("ClassID", typeof(string));
            dtbClass.Columns.Add("ClassName", typeof(string));
            dtbClass.Columns.Add("Session", typeof(string));
            dtbClass.Columns.Add("LessionTime", typeof(int));
            dtbClass.Columns.Add("LessionTimeText", typeof(int));
            dtbClass.Columns.Add("TestSessionID", typeof(int));
            dtbClass.Columns.Add("TestSessionText", typeof(string));
            dtbClass.Columns.Add("ClassIndex", typeof(int));

            DataRow dr;
            DateTime dtTest;
            string day, columnName;
            DataColumn dtCol;
            foreach (object obj in dtbTestSchedule.Rows)
            {
                dr = (DataRow)obj;
                dtTest = Convert.ToDateTime(dr["Date"]);
                day = dr["Day"].ToString();
                columnName = "Date_" + day + "_" + dr["Week"].ToString() + "_" + dtTest.ToString("dd-MM-yyyy");
                // Schedule rows with the same Day, Week and date share one column; only the first
                // creates it and sets its caption.
                if (!dtbClass.Columns.Contains(columnName))
                {
                    dtCol = new DataColumn(columnName, typeof(string));
                    dtCol.Caption = "Ngày " + dtTest.ToString("dd-MM-yyyy");
                    dtbClass.Columns.Add(dtCol);
                }
            }
            // Tạo bảng map giữa lessiontime và testsessionid.
            DataTable dtbTestSesion = SimsService.SIM_TestSessionService.Table;
            // Maps each lesson number to the first test session that covers it and to that
            // session's display text: name, start time and finish time on separate lines, or empty
            // when either time is missing.
            Hashtable hasLessionIDSession = new Hashtable();
            Hashtable hasLessionIDText = new Hashtable();
            // The loop starts at index 1, so row 0 of the session table never contributes; where
            // sessions overlap, the earlier row keeps the lesson.
            for (int i = 1; i < dtbTestSesion.Rows.Count; i++)
            {
                dr = dtbTestSesion.Rows[i];
                int start = Convert.ToInt32(dr["StartLession"]);
                int finish = Convert.ToInt32(dr["FinishLession"]);
                string text = "";
                if (dr["StartTime"].ToString() != "" && dr["FinishTime"].ToString() != "")
                    text = dr["TestSessionName"] + "\r\n" + Convert.ToDateTime(dr["StartTime"]).ToString("HH:mm")
                        + "\r\n" + Convert.ToDateTime(dr["FinishTime"]).ToString("HH:mm");
                for (int j = start; j <= finish; j++)
                {
                    if (!hasLessionIDSession.ContainsKey(j))
                    {
                        hasLessionIDSession.Add(j, dr["TestSessionID"]);
                        hasLessionIDText.Add(j, text);
                    }
                }
            }

            // classRow counts only classes with at least one schedule row, so blocks are packed
            // without gaps and the n-th such class starts at dtbClass row n*18.
            int classRow = 0;
            for (int i = 0; i < dtbClassList.Rows.Count; i++)
            {
                if (dtbTestSchedule.Select("ClassID='" + dtbClassList.Rows[i]["ClassID"].ToString() + "'").Length > 0)
                {
                    // Example: the third class that has schedules has classRow 2, so its block
                    // covers dtbClass rows 36 to 53.
                    int start = classRow * 18;
                    dr = dtbClassList.Rows[i];                    
                    // One row per lesson 0 to 17; le/6+1 picks arrSession 1, 2 or 3, giving S for
                    // lessons 0-5, C for 6-11 and T for 12-17.
                    for (int le = 0; le <= 17; le++)
                    {
                        DataRow drNew = dtbClass.NewRow();
                        drNew["ClassID"] = dr["ClassID"];
                        drNew["ClassName"] = dr["ClassName"];
                        // Ca sáng chiều tối hoặc ngày đêm
                        drNew["Session"] = arrSession[Convert.ToInt16(le / 6 + 1)];
                        drNew["LessionTime"] = le;
                        // LessionTimeText shows the 1-based lesson, while LessionTime keeps the
                        // 0-based value used for offsets, session bounds and colouring.
                        drNew["LessionTimeText"] = le + 1;
                        // A lesson without a mapped session keeps a null TestSessionID and shows
                        // its lesson number; a mapped session with empty text falls back to the
                        // lesson number too.
                        if (hasLessionIDSession.ContainsKey(le))
                        {
                            drNew["TestSessionID"] = Convert.ToInt32(hasLessionIDSession[le]);
                            if (hasLessionIDText[le].ToString() != "")
                                drNew["TestSessionText"] = hasLessionIDText[le].ToString();
                            else
                                drNew["TestSessionText"] = le;
                        }
                        else
                        {
                            drNew["TestSessionID"] = DBNull.Value;
                            drNew["TestSessionText"] = le;
                        }
                        drNew["ClassIndex"] = start;
                        // Every Date cell starts as its lesson number, 0 to 17, at most two
                        // characters; the Length > 2 tests elsewhere read this as a free slot, and
                        // the values differ from row to row, so merged cells never join two free
                        // slots.
                        for (int k = 0; k < dtbClass.Columns.Count; k++)
                        {
                            if (dtbClass.Columns[k].ColumnName.Contains("Date"))
                                drNew[k] = le;
                        }
                        dtbClass.Rows.Add(drNew);
                    }
                    //
                    // Lưu lại cách quy đổi ClassID theo Index
                    //
                    DataRow[] arrSchedule = dtbTestSchedule.Select("ClassID ='" + dr["ClassID"].ToString() + "'");
                    // Every schedule row of this class gets the block offset; FillData adds
                    // StartLession to it to find the target row.
                    foreach (DataRow drOne in arrSchedule)
                        drOne["ClassIndex"] = start;

                    // ban sao di chieu cho cac lop kem.
                    foreach (DataRow drOne in dtbBigAndSmallClass.Rows)
                    {
                        // A linked class whose own ClassID is this class gets ClassIndex; one
                        // whose OriginClassID is this class gets OriginClassIndex, the block where
                        // FillData shows its entries.
                        if (drOne["ClassID"].ToString() == dr["ClassID"].ToString())
                            drOne["ClassIndex"] = start;
                        else if (drOne["OriginClassID"].ToString() == dr["ClassID"].ToString())
                            drOne["OriginClassIndex"] = start;
                    }
                    classRow++;
                }
            }
            // Copied after all rows exist, so dtbClassForEdit has the same rows, columns and
            // placeholders; FillData then overwrites its entry cells with ScheduleIDs.
            dtbClassForEdit = dtbClass.Copy();
        }
        private void FillData()
        {
            // Bảng chứa danh sách môn học nằm ở bên dưới
            if (dtbClassSubject == null)
            {
                // Created on the first run and cleared on later ones, keeping the same three
                // columns for the printed subject legend.
                dtbClassSubject = new DataTable();
                dtbClassSubject.Columns.Add("SubjectID", typeof(string));
                dtbClassSubject.Columns.Add("SubjectShortName", typeof(string));
                dtbClassSubject.Columns.Add("SubjectName", typeof(string));
            }
            else
                dtbClassSubject.Clear();

            foreach (DataRow drSchedule in dtbTestSchedule.Rows)
            {
                string classID = drSchedule["ClassID"].ToString();
                // Schedule rows for classes found in neither dtbClassList nor dtbBigAndSmallClass
                // are skipped.
                if (dtbClassList.Select("ClassID='" + classID + "'").Length == 0 && dtbBigAndSmallClass.Select("ClassID='" + classID + "'").Length == 0)
                    continue;
                DateTime dtTest = Convert.ToDateTime(drSchedule["Date"]);
                string day = drSchedule["Day"].ToString();
                string columnName = "Date_" + day + "_" + drSchedule["Week"].ToString() + "_" + dtTest.ToString("dd-MM-yyyy");
                string teacher1 = drSchedule["TeacherShortName1"].ToString();
                string teacher2 = drSchedule["TeacherShortName2"].ToString();
                string teacher3 = drSchedule["TeacherShortName3"].ToString();
                string room = drSchedule["RoomName"].ToString();
                // A second room is appended after a comma on the same line.
                if (drSchedule["RoomName2"].ToString() != "")
                    room = room + "," + drSchedule["RoomName2"].ToString();
                string subjectID = drSchedule["SubjectID"].ToString();
                string subjectShortName = drSchedule["SubjectShortName"].ToString();
                string subjectName = drSchedule["SubjectName"].ToString();
                // Nếu chưa có trong bảng dtbClassSubject thì bổ sung vào
                if (dtbClassSubject.Select("SubjectID = '" + subjectID + "'").Length == 0)
                {
                    // Subjects are kept once per SubjectID; the first schedule row seen supplies
                    // the short and full names.
                    DataRow drSubject = dtbClassSubject.NewRow();
                    drSubject["SubjectID"] = subjectID;
                    drSubject["SubjectShortName"] = subjectShortName;
                    drSubject["SubjectName"] = subjectName;
                    dtbClassSubject.Rows.Add(drSubject);
                }

                bool isPractice = Convert.ToBoolean(drSchedule["IsPractice"]);
                int start = Convert.ToInt32(drSchedule["StartLession"]);
                int finish = Convert.ToInt32(drSchedule["FinishLession"]);
                // Second sittings (TestOrder 2) get the '(lần 2)' tag, which gvData_RowCellStyle
                // looks for to colour the cell pink.
                string strTimes = drSchedule["TestOrder"].ToString() == "2" ? "(lần 2)" : "";
                // Five lines: subject short name, rooms, then three teachers, with the tags
                // appended to the last line; empty teacher names still keep their line breaks, so
                // the line count stays fixed.
                string txt = subjectShortName + "\r\n" + room + "\r\n" + teacher1 + "\r\n" + teacher2 + "\r\n" + teacher3 + strTimes;
                if (isPractice)
                    txt += " (TH)";
                // Entries of the selected class go straight into its own block.
                if (classID == strSelectedClassID)
                {
                    // Target row is the block offset plus the lesson: an entry at lessons 7-9 in a
                    // block starting at 36 fills rows 43, 44 and 45 in both tables.
                    int row = Convert.ToInt32(drSchedule["ClassIndex"]);
                    if (row < 0) continue;
                    for (int le = start; le <= finish; le++)
                    {
                        int pos = row + le;
                        dtbClass.Rows[pos][columnName] = txt;
                        dtbClassForEdit.Rows[pos][columnName] = drSchedule["ScheduleID"].ToString();
                    }
                }
                else
                {   // co hien thi lop lon
                    // Other classes linked in dtbBigAndSmallClass are shown in the block of each
                    // origin class, prefixed with '* ' for group 0 or '(group) ' otherwise; a
                    // negative origin index skips that link.
                    int row = -1;                    
                    DataRow[] arrBigAndSmallClass = dtbBigAndSmallClass.Select("ClassID='" + classID + "'");
                    if (arrBigAndSmallClass.Length > 0)
                    {
                        foreach (DataRow drClass in arrBigAndSmallClass)
                        {
                            row = Convert.ToInt32(drClass["OriginClassIndex"]);
                            if (row < 0) continue;

                            string groupSmall = drClass["GroupSmallClass"].ToString();
                            string showClassID = "";
                            if (groupSmall == "0")
                                showClassID = "* " + txt;
                            else
                                showClassID = "(" + groupSmall + ") " + txt;

                            for (int le = start; le <= finish; le++)
                            {
                                int pos = row + le;
                                // When the cell already holds an entry (over three characters),
                                // both texts are joined, split on line breaks, and the first eight
                                // pieces are rejoined two per line with ' - ', giving four lines;
                                // two five-line texts give ten pieces, and the last two are not
                                // used.
                                if (dtbClass.Rows[pos][columnName].ToString().Length > 3)
                                {
                                    string ss = dtbClass.Rows[pos][columnName].ToString() + "\r\n" + showClassID;
                                    ss = ss.Replace("\r\n", ";");
                                    string[] arrSS = ss.Split(';');
                                    ss = arrSS[0] + " - " + arrSS[1] + "\r\n" + arrSS[2] + " - " + arrSS[3] + "\r\n" + arrSS[4] + " - " + arrSS[5] + "\r\n"
                                        + arrSS[6] + " - " + arrSS[7];
                                    dtbClass.Rows[pos][columnName] = ss;
                                }
                                else
                                    dtbClass.Rows[pos][columnName] = showClassID;

                                // Where entries share a cell, the edit table keeps the ScheduleID
                                // of the last one written.
                                dtbClassForEdit.Rows[pos][columnName] = drSchedule["ScheduleID"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Unlinked classes are shown in their own block through ClassIndex, as the
                        // selected class is.
                        row = Convert.ToInt32(drSchedule["ClassIndex"]);
                        if (row < 0) continue;
                        for (int le = start; le <= finish; le++)
                        {
                            int pos = row + le;
                            dtbClass.Rows[pos][columnName] = txt;
                            dtbClassForEdit.Rows[pos][columnName] = drSchedule["ScheduleID"].ToString();
                        }
                    }
                }
            }            
            // HiddenData must run before ResetClassIndex, which numbers the rows that remain; the
            // view's columns are cleared so that binding dtbClass builds fresh columns, which
            // ModifiedGrid then styles.
            HiddenData();
            ResetClassIndex();
            gvData.Columns.Clear();
            gcData.DataSource = dtbClass;
            // Print and export are enabled only if rows remain after empty sessions were removed.
            btnPrint.Enabled = mnuItemPrint.Enabled = mnuItemExportToExcel.Enabled = dtbClass.Rows.Count > 0;
        }
        /// <summary>
        /// Removes each six-row session group (one class's S, C or T lessons) whose Date cells all
        /// hold placeholders, from dtbClass and dtbClassForEdit together so row indexes in both
        /// stay aligned. Row counts start as multiples of 18 and only whole groups go, so i always
        /// lands on the first row of a group.
        /// </summary>
        private void HiddenData()
        {
            for (int i = 0; i < dtbClass.Rows.Count; )
            {
                // Lấy 6 dòng lấy từ i lên kiểm tra
                int matchRow = 0;
                // Counts rows from the top of the group until the first with an entry in any Date
                // column; matchRow reaches 6 only if none of the six has one.
                for (int j = 0; i < dtbClass.Rows.Count && j < 6; j++)
                {
                    int k = 0;
                    {
                        for (k = 0; k < dtbClass.Columns.Count; k++)
                        {
                            if (dtbClass.Columns[k].ColumnName.Contains("Date") && dtbClass.Rows[i + j][k].ToString().Length > 2)
                                break;
                        }
                        if (k < dtbClass.Columns.Count)
                            break;
                        matchRow++;
                    }
                }
                // Nếu tất cả 6 dòng không có ngày thi thì xóa 6 dòng này
                if (matchRow == 6)
                {
                    // After removal the next group moves up to position i, so i is not advanced in
                    // this branch.
                    for (int j = 0; j < matchRow; j++)
                    {
                        dtbClass.Rows.RemoveAt(i);
                        dtbClassForEdit.Rows.RemoveAt(i);
                    }
                }
                else
                    i += 6;
            }
        }

        /// <summary>
        /// Gán lại thứ tự in cho các lớp thi
        /// </summary>
        private void ResetClassIndex()
        {
            // Gán ClassIndex và đổi mẫu lớp
            if (dtbClass != null && dtbClass.Rows.Count > 0)
            {
                // Renumbers ClassIndex 0, 1, 2 and so on per run of rows with the same ClassID,
                // because HiddenData leaves blocks of 6, 12 or 18 rows and the multiples of 18 no
                // longer apply. Row 0 keeps its value, which ModifyData set to 0 for the first
                // block.
                int index = 0;
                string temp = dtbClass.Rows[0]["ClassName"].ToString();
                for (int i = 1; i < dtbClass.Rows.Count; i++)
                {
                    DataRow drBefore = dtbClass.Rows[i - 1];
                    DataRow drAfter = dtbClass.Rows[i];
                    if (drBefore["ClassID"].ToString() != drAfter["ClassID"].ToString())
                    {
                        index++;
                        // When two adjacent classes share a name, the later one gets a trailing
                        // space, so merged cells do not run across both classes.
                        if (drBefore["ClassName"].ToString() == drAfter["ClassName"].ToString())
                            temp = drAfter["ClassName"].ToString() + " ";
                        else
                            temp = drAfter["ClassName"].ToString();
                    }
                    drAfter["ClassName"] = temp;
                    drAfter["ClassIndex"] = index;
                    // Odd-numbered classes get a trailing space on Session so the S, C or T cells
                    // of adjacent blocks differ and do not merge; gvData_RowCellStyle alternates
                    // class colours by the parity of ClassIndex.
                    drAfter["Session"] = drAfter["Session"] + (index % 2 == 0 ? "" : " ");
                }
            }
        }
        /// <summary>
        /// Styles the columns the view built from dtbClass: all are centred, Date and
        /// TestSessionText columns get a RepositoryItemMyMemoEdit and 7-point Tahoma, Date columns
        /// are best-fitted, and ClassIndex, TestSessionID, LessionTime and ClassName are hidden.
        /// The left-hand columns get fixed widths and captions.
        /// </summary>
        private void ModifiedGrid()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                string name = col.FieldName;
                if (name.Contains("Date"))
                {
                    RepositoryItemMyMemoEdit rItem1 = new RepositoryItemMyMemoEdit();
                    col.ColumnEdit = rItem1;
                    col.AppearanceCell.Font = new Font("Tahoma", 7f);
                    col.AppearanceCell.Options.UseTextOptions = true;
                    col.BestFit();
                }
                else if (name == "TestSessionText")
                {
                    RepositoryItemMyMemoEdit rItem1 = new RepositoryItemMyMemoEdit();
                    col.ColumnEdit = rItem1;
                    // This caption is replaced a few lines further on by 'Ca thi'.
                    col.Caption = col.FieldName.Substring(4);
                    col.AppearanceCell.Font = new Font("Tahoma", 7f);
                    col.AppearanceCell.Options.UseTextOptions = true;
                    col.Width = 40;
                    col.OptionsColumn.FixedWidth = true;
                    col.Caption = "Ca thi";
                }
                else
                {
                    switch (col.FieldName)
                    {
                        case "ClassIndex":
                        case "TestSessionID":
                        case "LessionTime":
                        case "ClassName":
                            col.Visible = false;
                            break;
                        case "ClassID":
                            col.Width = 80;
                            col.OptionsColumn.FixedWidth = true;
                            col.Caption = "Mã lớp";
                            break;
                        case "Session":
                            col.Width = 40;
                            col.OptionsColumn.FixedWidth = true;
                            col.Caption = "Buổi";
                            break;
                        case "LessionTimeText":
                            col.Width = 40;
                            col.OptionsColumn.FixedWidth = true;
                            col.Caption = "Tiết";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only the year/semester picker is validated; no class has to be chosen, and the search
        /// then uses the other class filters.
        /// </summary>
        private bool IsValidData()
        {
            if (!uYearSemester1.IsValidData())
                return false;

            return true;
        }

        /// <summary>
        /// Disables Process and Close during a search; EndProcess, the last step of Process, turns
        /// them back on.
        /// </summary>
        private void BeginProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = false;
        }

        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
        }
        /// <summary>
        /// Collects, for the focused column, the ScheduleIDs that dtbClassForEdit holds for lessons
        /// from to to of the block starting at startRow, wrapped in commas. Lessons 7 to 9 all
        /// holding ID 42 give ',42,42,42,'; from greater than to gives an empty string. It reads
        /// the focused column, so it must run while the cell FindPosition examined is still
        /// focused.
        /// </summary>
        private string GetListScheduleID(int from, int to, int startRow)
        {
            string strList = "";
            string colName = gvData.FocusedColumn.FieldName;
            for (int i = from; i <= to; i++)
            {
                strList += "," + dtbClassForEdit.Rows[startRow + i][colName].ToString();
            }
            if (strList != "")
                strList = strList + ",";
            return strList;
        }
        /// <summary>
        /// Finds the span of the focused Date cell inside its six-lesson session and returns day,
        /// week and date parsed from the column name. from..to is the run of adjacent lessons with
        /// the same text as the focused cell; min..max widens it over neighbouring placeholders up
        /// to the next entry or the session edge. All are lesson numbers 0 to 17, and startRow is
        /// the row where lesson 0 would sit. Returns false for non-Date columns or a negative
        /// focused row.
        /// </summary>
        private bool FindPosition(ref int from, ref int to, ref int day, ref int week, ref DateTime date, ref int min, ref int max, ref int startRow)
        {
            string name = gvData.FocusedColumn.FieldName;
            if (name.Contains("Date"))
            {
                // Xác định vị trí bắt đầu
                string[] arr = name.Split('_');
                day = Convert.ToInt32(arr[1]);
                week = Convert.ToInt32(arr[2]);
                string[] dtParam = arr[3].Split('-');
                // The date part is split on '-' as day, month and year, matching the dd-MM-yyyy
                // written by ModifyData.
                date = new DateTime(Convert.ToInt32(dtParam[2]), Convert.ToInt32(dtParam[1]), Convert.ToInt32(dtParam[0]));
                int row = gvData.FocusedRowHandle;
                // A negative focused row returns false, but day, week and date have already been
                // filled in by then.
                if (row < 0) return false;

                DataRow dr = dtbClass.Rows[row];
                string temp = dr[name].ToString();
                int lession = Convert.ToInt32(dr["LessionTime"]);
                // Session bounds: lesson 8 gives startSession 6 and finishSession 12, the first
                // lesson past the session.
                int startSession = lession / 6 * 6;
                int finishSession = startSession + 6;
                // Lessons are looked up only inside the focused session, whose six rows HiddenData
                // keeps together, so startRow plus a lesson stays a valid row even if earlier
                // sessions of the class were removed.
                from = lession - 1;

                // data return
                startRow = row - lession;

                // Tìm vị trí dòng đầu tiên
                while (from >= startSession)
                {
                    // Example: one entry fills lessons 7-9 and lesson 8 is focused; from reaches
                    // 6, which differs, and ends at 7, then to reaches 10, which differs, and ends
                    // at 9.
                    if (string.Compare(dtbClass.Rows[from + startRow][name].ToString(), temp) != 0)
                        break;
                    from--;
                }
                from++;

                // Tìm vị trí dòng cuối cùng
                to = lession + 1;
                while (to < finishSession)
                {
                    if (dtbClass.Rows[to + startRow][name].ToString() != temp)
                        break;
                    to++;
                }
                to--;


                // Tìm vị trí min của các dòng đã set dữ liệu
                min = from;
                max = to;
                min--;
                max++;
                while (min >= startSession)
                {
                    // Continuing the example with lessons 6, 10 and 11 free: min passes 6, stops
                    // at 5 and ends at 6; max passes 10 and 11, stops at 12 and ends at 11.
                    if (dtbClass.Rows[min + startRow][name].ToString().Length > 2)
                        break;
                    min--;
                }
                while (max < finishSession)
                {
                    if (dtbClass.Rows[max + startRow][name].ToString().Length > 2)
                        break;
                    max++;
                }
                min++;
                max--;
                // On a placeholder the walks stop at once, because each placeholder differs from
                // its neighbours; the span then runs from the focused lesson to the last free
                // lesson before the next entry.
                if (temp.Length < 3)
                {
                    from = lession;
                    to = max;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Hiển thị màn hình editform
        /// </summary>
        private void ShowEditForm(bool bolIsNew)
        {
            // Adding always opens a blank entry carrying the focused class, week, day and test
            // session, whether or not FindPosition succeeded. Editing needs a Date cell: on an
            // entry it loads that ScheduleID, on a placeholder it opens a blank entry as for
            // adding, and anywhere else it returns without showing the form.
            int start = 0;
            int end = 0;
            int day = 0;
            int min = 0;
            int max = 0;
            int row = 0;
            int week = 0;
            DateTime date = DateTime.Now;

            // Xác định vị trí muốn thêm hoặc sửa
            bool bolCanDo = FindPosition(ref start, ref end, ref day, ref week, ref date, ref min, ref max, ref row);

            // Set to false on every call, so a value left on the shared form by an earlier caller
            // does not carry over.
            frmEdit.ClassReadOnly = false;

            DataRow drFocus = gvData.GetFocusedDataRow();
            string strClassID = null;
            int intTestSessionID = 0;
            if (drFocus != null)
            {
                // A DBNull TestSessionID makes Convert.ToInt32 throw; the empty catch leaves
                // intTestSessionID at 0, while strClassID has already been read.
                try
                {
                    strClassID = drFocus["ClassID"].ToString();
                    intTestSessionID = Convert.ToInt32(drFocus["TestSessionID"]);
                }
                catch
                {
                }
            }

            if (bolIsNew)
            {
                // Nếu ô ở vị trí cho phép
                if (bolCanDo)
                {
                    frmEdit.ShowEditForm(null, intYearID, intSemester, week, day, strClassID,
                        null, null, null, null, null, null, null, intTestSessionID, null, null, null,
                        null, null);
                }
                else
                {
                    frmEdit.ShowEditForm(null, intYearID, intSemester, week, day, strClassID,
                        null, null, null, null, null, null, null, intTestSessionID, null, null, null,
                        null, null);
                }
                frmEdit.ShowDialog();
            }
            else
            {
                if (bolCanDo)
                {
                    // Tests the first lesson of the span, which on an entry is a cell of that
                    // entry.
                    if (dtbClass.Rows[row + start][gvData.FocusedColumn.FieldName].ToString().Length > 2)
                    {
                        // Chúng ta sửa nó
                        string strList = GetListScheduleID(start, end, row);
                        // The ScheduleID comes from the matching cell of dtbClassForEdit.
                        long dtbClassID = Convert.ToInt32(dtbClassForEdit.Rows[row + start][gvData.FocusedColumn.FieldName]);
                        frmEdit.ShowEditForm(dtbClassID);
                        frmEdit.ShowDialog();
                    }
                    else
                    {
                        frmEdit.ShowEditForm(null, intYearID, intSemester, week, day, strClassID,
                                null, null, null, null, null, null, null, intTestSessionID, null, null, null,
                                null, null);
                        frmEdit.ShowDialog();
                    }
                }
                else
                    return;                
            }

            // A confirmed change reruns the whole search through btnProcess_Click, rebuilding both
            // tables; the early return above skips this.
            if (frmEdit.IsOk)
                btnProcess_Click(null, null);
        }
        /// <summary>
        /// Xóa lịch ở vị trí đang focus
        /// </summary>
        private bool DeleteData()
        {
            // Deletes the entry under the focused Date cell after confirmation: every ScheduleID
            // in its lesson span goes to DeleteList as one comma-wrapped string, and on success
            // the span's cells in both tables revert to placeholders, updating the grid without a
            // reload. Returns false only when DeleteList fails; a cancelled prompt, a placeholder
            // cell or a non-Date column return true.
            int start = 0;
            int end = 0;
            int day = 0;
            int min = 0;
            int max = 0;
            int row = 0;
            int week = 0;
            DateTime date = DateTime.Now;
            string col = gvData.FocusedColumn.FieldName;
            if (FindPosition(ref start, ref end, ref day, ref week, ref date, ref min, ref max, ref row))
            {
                if (dtbClass.Rows[row + start][gvData.FocusedColumn.FieldName].ToString().Length > 2)
                {
                    if (MessageManager.Confirm("Bạn muốn xóa lịch tại vị trí này?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        string strList = GetListScheduleID(start, end, row);
                        if (strList != "")
                        {
                            SimsObject.SIM_TestSchedule objTestSchedule = new SimsObject.SIM_TestSchedule();
                            if (objTestSchedule.DeleteList(strList))
                            {
                                for (int i = start; i <= end; i++)
                                {
                                    // Writing i restores the same lesson-number placeholder that
                                    // ModifyData gave each cell.
                                    dtbClass.Rows[row + i][col] = i;
                                    dtbClassForEdit.Rows[row + i][col] = i;
                                }
                            }
                            else
                            {
                                ErrorManager.Error("Việc xóa lịch bị lỗi! Vui lòng kiểm tra lại dữ liệu!");
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Dùng để in kế hoạch thi
        /// </summary>
        private void ExportToHTML()
        {
            // Builds an HTML table from dtbClass and a subject legend from dtbClassSubject, then
            // fills the {DETAIL}, {COMMENT} and {TITLE} markers of the template file.
            string templateFile = "TestScheduleOfClass.htm";
            string strOut = "", result = "", color = "";
            // One rowspan counter per dtbClass column position, each starting at 1; the array's
            // length limits how many columns the table can have.
            int[] rowCount = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            string border = "";
            // Rows are walked from the bottom up, so equal cells are counted before the top cell
            // of a run emits them as one rowspan; each finished row is put in front of strOut.
            int rows = dtbClass.Rows.Count;
            int cols = dtbClass.Columns.Count;
            // Duyệt theo từng dòng từ dưới lên
            for (int i = rows - 1; i >= 0; i--)
            {
                DataRow dr = dtbClass.Rows[i];
                result = "";
                for (int j = 0; j < cols; j++)
                {
                    // Skips ClassName, LessionTime, TestSessionID and ClassIndex, positions 1, 3,
                    // 5 and 7 of the fixed order, leaving ClassID, Session, LessionTimeText,
                    // TestSessionText and the Date columns to match the header.
                    if (j == 1 || j == 3 || j == 5 || j == 7) continue;
                    string s = dr[j].ToString().Replace("\r\n", "<br>");
                    // From TestSessionText on, placeholders print as a non-breaking space.
                    if (j > 5 && s.Length < 3) s = "&nbsp;";

                    // A cell equal to the one above joins its run. Date columns (position 8 on)
                    // may not join across a session boundary, i % 6 == 0, while the left-hand
                    // columns may, so a class code spans its whole block. Example: a class left
                    // with 12 rows counts up to 12 and its top row emits rowspan='12'.
                    if (i > 0 && (i % 6 != 0 || j < 8) && dr[j].ToString() == dtbClass.Rows[i - 1][j].ToString())
                        rowCount[j]++;
                    else
                    {
                        if (rowCount[j] > 1)
                        {
                            // Only spanned cells from TestSessionText on get the shaded
                            // background.
                            if (j > 5) color = " style='background-color:#ebf7f1' "; else color = "";
                            result += "<td " + color + " rowspan='" + rowCount[j] + "'>" + s + "</td>";
                            rowCount[j] = 1;
                        }
                        else
                            result += "<td>" + s + "</td>";
                    }
                }
                border = "";
                // The first row of each session group gets a top border: 2px within a class, 3px
                // and darker where a new class begins.
                if (i > 0 && i % 6 == 0)
                {
                    if (dr["ClassID"].ToString() == dtbClass.Rows[i - 1]["ClassID"].ToString())
                        border = " style='border-top:#444444 2px solid'  ";
                    else
                        border = " style='border-top:#222222 3px solid'  ";
                }
                result = "<tr " + border + ">" + result + "</tr>\r\n";
                strOut = result + strOut;
            }

            string title = "<tr style='background-color:#cccccc; font-weight:bold'><td>Mã lớp</td><td>Buổi</td><td>Tiết</td><td>Ca thi</td>";
            // Date headings come from the DataColumn captions set in ModifyData, with a line break
            // after 'Ngày'.
            for (int i = 8; i < cols; i++)
                title += "<td>" + dtbClass.Columns[i].Caption.Replace("Ngày", "Ngày<br>") + "</td>";
            title += "</tr>";

            strOut = "<table>" + title + strOut + "</table>";


            string comment = "";
            // Sorting replaces dtbClassSubject with a sorted copy, which FillData clears and
            // reuses on the next run.
            dtbClassSubject.DefaultView.Sort = "SubjectShortName ASC";
            dtbClassSubject = dtbClassSubject.DefaultView.ToTable();
            rows = dtbClassSubject.Rows.Count;
            // Two subjects per HTML row in sorted order, left then right; the left number j counts
            // from 1 and the right number c from (rows+1)/2+1. With 5 subjects the left cells are
            // numbered 1, 2 and 3, the right 4 and 5, and the last right cell is blank.
            for (int i = 0, j = 1, c = (rows + 1) / 2 + 1; i < rows; j++)
            {
                int k = 0;
                result = "<td>" + j.ToString() + "</td>";
                while (k < 2)
                {
                    if (i < rows)
                    {
                        if (k == 1)
                        {
                            result += "<td>" + c++ + "</td>";
                        }
                        DataRow dr = dtbClassSubject.Rows[i];
                        result += "<td style='background-color:#ebf7f1'>" + dr["SubjectShortName"].ToString() + "</td>"
                            + "<td>" + dr["SubjectName"].ToString() + "</td>";
                        i++;
                    }
                    else
                        result += "<td>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td>";
                    k++;
                }
                result = "<tr>" + result + "</tr>";
                comment += result;
            }
            title = "<tr style='background-color:#cccccc; font-weight:bold'><td>STT</td> <td>Tên viết tắt</td> <td>Tên môn học</td>"
               + "<td>STT</td> <td>Tên viết tắt</td> <td>Tên môn học</td></tr>";
            comment = "<table>" + title + comment + "</table>";

            // Ghi dữ liệu ra file         

            string content = Files.ReadFile(templateFile);
            content = content.Replace("{DETAIL}", strOut);
            content = content.Replace("{COMMENT}", comment);
            // The title shows semester and year, plus the faculty name when one was picked.
            string title2 = "LỊCH THI HỌC KỲ " + intSemester + " _ NĂM HỌC " + strYear;
            if (strScience != "")
                title2 += " _ KHOA " + strScience;
            content = content.Replace("{TITLE}", title2);
            // The output name joins year, semester and template name, so each year and semester
            // gets its own file.
            string searchFile = strYear + "__" + intSemester + "_" + templateFile;
            Files.WriteFile(searchFile, content);
            // The written file is passed to Process.Start to be opened.
            System.Diagnostics.Process.Start(searchFile);
        }
        #endregion

        #region Event

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Khi người sử dụng nhấn vào button process
        /// </summary>
        private void btnProcess_Click(object sender, System.EventArgs e)
        {
            // Buttons are disabled here and re-enabled by Process itself, as its final EndProcess
            // step.
            if (IsValidData())
            {
                BeginProcess();
                Process();
            }
        }
        /// <summary>
        /// Permissions and both pickers are set up on load; no schedule data loads until the user
        /// runs Process.
        /// </summary>
        private void frmTestScheduleOfClass_Load(object sender, System.EventArgs e)
        {
            CheckPermission();
            uYearSemester1.InitData(true);
            uClass.InitData();
        }
        /// <summary>
        /// Khi tham số thay đổi
        /// </summary>
        private void uYearSemester1_EditValueChanged(object sender, EventArgs arg)
        {
        }

        /// <summary>
        /// Negative row handles are not data rows and are left unstyled.
        /// </summary>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            //Hàm đánh giá một hàng
            if (e.Column.FieldName == "ClassName" || e.Column.FieldName == "ClassID")
            {
                // Class columns alternate colour by ClassIndex parity, which ResetClassIndex
                // renumbered per class.
                if (Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["ClassIndex"]) % 2 == 0)
                    e.Appearance.BackColor = Color.LightSteelBlue;
                else
                    e.Appearance.BackColor = Color.White;
            }
            else
            {
                // Chỉ xét đánh lâu chẵn cho tiết học
                int session = Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["LessionTime"]) % 18 / 6;

                // LessionTime % 18 / 6 gives 0, 1 or 2 for the session colour; lesson 13 gives 2,
                // the evening colour.
                e.Appearance.BackColor = arrBackColor[session];
                if (e.Column.FieldName != "LessionTimeText")
                {
                    // Placeholders (under three characters) get a fore colour equal to the back
                    // colour, which hides the lesson number; this also hides the number shown in
                    // TestSessionText when no session text exists.
                    if (e.CellValue.ToString().Length < 3)
                        e.Appearance.BackColor = e.Appearance.ForeColor = arrBackColor[session];
                    else
                    {

                        if (e.Column.FieldName.Contains("Date"))
                        {
                            // Second sittings show pink; other entries use the configured data
                            // colour.
                            if (e.CellValue.ToString().Contains("(lần 2)"))
                                e.Appearance.BackColor = Color.LightPink;
                            else
                                e.Appearance.BackColor = bgColorData;                            
                        }
                        else if (e.Column.FieldName == "TestSessionText")
                            e.Appearance.BackColor = Color.YellowGreen;
                    }
                }
            }
        }
        #endregion

        #region Event menupopup
        /// <summary>
        /// Double-click and the edit menu item both route here to edit the focused cell.
        /// </summary>
        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            ShowEditForm(false);
        }
        /// <summary>
        /// Opens a new entry prefilled from the focused position.
        /// </summary>
        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(true);
        }

        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            // Failures are reported inside DeleteData through ErrorManager.
            DeleteData();
        }

        /// <summary>
        /// Xuất dữ liệu ra Excel
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemRemoveRoom_Click(object sender, EventArgs e)
        {
        }

        private void mnuPopupGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Edit, delete and remove-room are enabled only when the focused cell is in a Date
            // column and holds more than three characters; in every other case all three are
            // disabled before the menu shows.
            if (gvData.FocusedColumn != null)
                if (gvData.FocusedColumn.FieldName.Contains("Date"))
                {
                    object obj = gvData.GetFocusedValue();
                    if (obj != null)
                    {
                        if (obj.ToString().Length > 3)
                        {
                            // Delete depends on the delete permission and remove-room on the edit permission. Edit stays
                            // enabled for any entry, and CheckPermission only changes its caption.
                            mnuItemDelete.Enabled = UserSession.HasPermission(PERMISSION_DELETE);
                            mnuItemRemoveRoom.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                            mnuItemEdit.Enabled = true;
                            return;
                        }
                    }
                }
            mnuItemDelete.Enabled = mnuItemRemoveRoom.Enabled =
                    mnuItemEdit.Enabled = false;
        }

        #endregion

        /// <summary>
        /// dtbClass exists only after the first Process run, so printing does nothing before then.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dtbClass != null) ExportToHTML();
        }

        /// <summary>
        /// Nạp lại dữ liệu
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Both pickers reload their lists first, then the search reruns through the validation
            // in btnProcess_Click.
            uYearSemester1.RefrehData();
            uClass.RefrehData();
            btnProcess_Click(null, null);
        }

        #region Component
        /// <summary>
        /// Class filter picker; ReadData reads its IDs, names and ClassType, and its selected class
        /// becomes strSelectedClassID.
        /// </summary>
        private TrainingPlan.FramePlan.UClass1 uClass;
        private DeclarationManager.Education.UYearSemester uYearSemester1;
        /// <summary>
        /// Danh sách giá trị buổi
        /// </summary>
        private static readonly string[] arrSession = new string[] { "", "S", "C", "T" };
        #endregion
    }
}
