using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataAccess;
using BO;
using Libs;
using Global;
using Control;
using Service;
using TrainingPlan;
using System.Threading;
using Core;
using SystemObject;
using SYS_User = SystemObject.SYS_User;
using SYS_ErrorLogService = SystemService.SYS_ErrorLogService;
using Enums = Libs.Enums;

namespace ScheduleManager
{
    public partial class frmQuickChangeSchedule : FormBase, IForm
    {
        private static frmQuickChangeSchedule _instance = null;
        private DateTime dtmFromDateOfYear = System.DateTime.Now.Date;
        private string strSubjectIDEditing = "";
        public const string PERMISSION_ADD = "SIM_QuickChangeSchedule_Add";
        public const string PERMISSION_DELETE = "SIM_QuickChangeSchedule_Delete";
        public const string PERMISSION_EDIT = "SIM_QuickChangeSchedule_Edit";
        public const string PERMISSION_VIEW = "SIM_QuickChangeSchedule_View";
        private bool bolIsOk = false;

        #region Methods

        /// <summary>
        /// Danh sách lịch cần đổi giảng viên, phòng hoặc cả hai.
        /// Cụm này dùng khi form hiển thị dưới dạng 'đính kèm' (popup-menu modal 
        /// của lưới thời khoá biểu)
        /// </summary>
        private string strListScheduleID = null;
        public string ListScheduleID {
            get { return strListScheduleID; }
            set { strListScheduleID = value; }
        }

        /// <summary>
        /// Tiết nhỏ nhất của các ngày trên thời khoá biểu. Cụm này dùng khi form
        /// hiển thị dưới dạng 'đính kèm' (popup-menu modal của lưới thời khoá
        /// biểu)
        /// </summary>
        private int intMinLession = 0;
        public int MinLession {
            get { return intMinLession; }
            set { intMinLession = value; }
        }

        /// <summary>
        /// Tiết lớn nhất của các ngày trên thời khoá biểu. Cụm này dùng khi form
        /// hiển thị dưới dạng 'đính kèm' (popup-menu modal của lưới thời khoá
        /// biểu)
        /// </summary>
        private int intMaxLession = 17;
        public int MaxLession {
            get { return intMaxLession; }
            set { intMaxLession = value; }
        }

        /// <summary>
        /// Xác định các trường nhập thông tin lớp có trở lên chỉ đọc hay không.
        /// Cụm này dùng khi form hiển thị dưới dạng 'đính kèm' (popup-menu modal
        /// của lưới thời khoá biểu)
        /// </summary>
        private bool bolClassReadOnly = false;
        public bool ClassReadOnly {
            get { return bolClassReadOnly; }
            // The setter also pushes the value to uClass at once, so it takes effect even after
            // the form is shown.
            set { bolClassReadOnly = value; uClass.ReadOnly = value; }
        }

        /// <summary>
        /// Xác định xem lần đổi giảng viên, phòng hay cả hai cho các lịch đã
        /// chọn có thành công hay không. Cụm này dùng khi form hiển thị dưới
        /// dạng 'đính kèm' (popup-menu modal của lưới thời khoá biểu)
        /// </summary>
        public bool IsOk {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        #endregion

        #region Constructors

        public static frmQuickChangeSchedule Instance
        {
            get
            {
                // The instance is created lazily on first access and reused afterwards. It
                // survives Close because FormClosing cancels and hides.
                if (_instance == null)
                    _instance = new frmQuickChangeSchedule();
                return _instance;
            }
        }

        public frmQuickChangeSchedule()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        public void LoadReferenceData()
        {
            // Runs from a worker thread on Load. Invoke re-enters this method on the UI thread,
            // where control access is allowed.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                uYearSemester.InitData(true);
                uClass.InitData();
                LoadSubject();
                SIM_TeacherService.InitLookUpEdit(lookupTeacherID);
                SIM_RoomService.InitLookUpEdit(lookupRoomID);
                SIM_TeacherService.InitLookUpEdit(lookupNewTeacherID);
                SIM_RoomService.InitLookUpEdit(lookupNewRoomID);
            }
        }

        public void RefreshReferenceData()
        {
            // Setting these flags before reloading makes the year, teacher and room services fetch
            // fresh data instead of cached lists.
            SIM_YearService.HaveNewData = true;
            SIM_TeacherService.HaveNewData = true;
            SIM_RoomService.HaveNewData = true;
            LoadReferenceData();
            uClass.RefrehData();
        }

        public void LoadData()
        {
            // LoadData is started on a worker thread by btnSearch_Click. Invoke runs the query and
            // grid setup on the UI thread.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData));
            else
            {
                try
                {
                    ReadData();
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
        }

        /// <summary>
        /// Hiển thị danh sách lịch mà người dùng muốn đổi giảng viên hoặc
        /// phòng lên lưới
        /// </summary>
        private void ReadData()
        {
            // Maps the combo index to the filter value: "--Chọn--" (0) gives -1, which is sent as
            // null (no filter); "Lịch thường" (1) gives 0; "Lịch mẫu" (2) gives 1. With no
            // selection, the index is -1 and the result is -2, which is also sent as null.
            int? intIsTemplate = cbxIsTemplate.SelectedIndex - 1;
            int? FromWeek = null;
            int? ToWeek = null;
            // Weeks are entered 1-based but queried 0-based, so weeks 1 to 3 are sent as 0 to 2. A
            // null week is sent as null.
            if (txtFromWeek.EditValueInt32.HasValue)
                FromWeek = txtFromWeek.EditValueInt32 - 1;
            if (txtToWeek.EditValueInt32.HasValue)
                ToWeek = txtToWeek.EditValueInt32 - 1;
            dtbData = new SIM_ScheduleDAO().MoreSearch(
                "@YearID", uYearSemester.YearIDEditValue,
                "@Semester", uYearSemester.SemesterEditValue,
                "@FromWeek", FromWeek,
                "@ToWeek", ToWeek,
                "@ScienceID", uClass.ScienceIDEditValue,
                "@CourseID", uClass.CourseIDEditValue,
                "@TrainingType", uClass.TrainingTypeEditValue,
                "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                "@SpecialBranchID", uClass.SpecialBranchIDEditValue,
                "@ClassID", uClass.ClassIDEditValue,
                "@ClassSubjectID", lookupClassSubjectID.EditValue,
                "@TeacherID", lookupTeacherID.EditValue,
                "@RoomID", lookupRoomID.EditValue,
                "@IsTemplate", intIsTemplate >= 0? intIsTemplate : (int?)null,
                "@Done", 0
                );
            gcData.DataSource = dtbData;
            SYS_GridColumnService.InitGridColumn(gvData, "SIM_Schedule_DetailTeachingSchedule");
            gvData.SetOrder("Order");
            // Must follow InitGridColumn, because it walks gvData.Columns and only columns present
            // at that point get these settings.
            ModifyGrid();
        }

        /// <summary>
        /// Thay đổi cách hiển thị và những cột được phép gộp trên lưới
        /// </summary>
        private void ModifyGrid()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                switch (col.FieldName)
                {
                    case "Order":
                    case "Date":
                    case "Day":
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                        break;
                    case "TeacherID":
                    case "FullName":
                    case "TeacherShortName":
                        // Only the teacher columns may merge adjacent equal cells. All other
                        // columns are explicitly kept unmerged.
                        col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                        break;
                    default:
                        col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                        break;
                }
            }
        }

        public bool IsValidData()
        {
            if (!uYearSemester.IsValidData())
                return false;
            // check FromWeek
            if (txtFromWeek.EditValueInt32 < 1 || txtFromWeek.EditValueInt32 > 54)
            {
                MessageManager.Warning("Bạn phải nhập tuần trong giá trị từ 1-54!");
                txtFromWeek.Focus();
                return false;
            }
            if (txtFromWeek.EditValueInt32 > txtToWeek.EditValueInt32)
            {
                MessageManager.Warning("Tuần kết thúc phải >= tuần bắt đầu!");
                txtFromWeek.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Kiểm tra và lần lượt lưu lịch thay đổi giảng viên và phòng của các
        /// lịch người dùng chọn. Nếu một lịch không thể xếp, sẽ rollback công
        /// việc update lịch hiện hành và các lịch đã update trước đó
        /// </summary>
        /// <returns>Trả về True nếu xếp được giảng viên và/hoặc phòng cho lịch
        /// Ngược lại trả về False</returns>
        private bool SaveData()
        {
            DataFactory f = new DataFactory();
            SIM_ScheduleDAO d = new SIM_ScheduleDAO(f);
            BO.SIM_Schedule s = new BO.SIM_Schedule();
            f.Connect();
            // All checks and updates share this one transaction, so a conflict on any row also
            // rolls back the rows already updated earlier in the same save.
            f.BeginTransaction();
            try
            {
                bool bolWarningRoom = false;
                long? ScheduleID;
                // Every row of the last search result is processed, not only the rows selected in
                // the grid; rows in the Deleted state are skipped because their fields can no
                // longer be read.
                foreach (DataRow r in dtbData.Rows)
                {
                    if (r.RowState != DataRowState.Deleted)
                    {
                        ScheduleID = Convert.ToInt64(r["ScheduleID"]);
                        SystemObject.SYS_User user = new SYS_User();
                        user.Username = Libs.UserSession.Username;
                        if (!user.HasPermission_Schedule(PERMISSION_EDIT, ScheduleID))
                        {
                            MessageManager.Warning("Bạn không có quyền sửa lịch này!");
                            gvData.SearchAndSelectRow("ScheduleID", ScheduleID);
                            f.RollbackTransaction();
                            return false;
                        }
                        s.ScheduleID = ScheduleID;
                        s = d.Get(ScheduleID.Value);
                        if (lookupNewTeacherID.EditValue != null)
                            s.TeacherID = lookupNewTeacherID.EditValueString;
                        if (lookupNewRoomID.EditValue != null)
                            s.RoomID = lookupNewRoomID.EditValueString;
                        /// ,1002, là biểu thức để kiểm tra có dấu phẩy trước sau và 1002 giữa
                        string boundaryScheduleID = @"," + s.ScheduleID.ToString() + @",";
                        string strCheckResult = "";
                        /// Check if new Teacher is free
                        if (s.TeacherID != null && s.TeacherID != "")
                        {
                            SIM_Teacher teacher = new SIM_TeacherDAO().Get(s.TeacherID);
                            // The same LessionTime is passed for both time arguments, together
                            // with the ",id," list built above.
                            strCheckResult = (new SIM_TeacherDAO(f)).CheckFreeTime(s.TeacherID, teacher.TeacherShortName, s.Date.Value, s.LessionTime.Value, s.LessionTime.Value,
                                boundaryScheduleID, null);
                            if (strCheckResult != "")
                            {
                                MessageManager.Error(strCheckResult);
                                f.RollbackTransaction();
                                return false;
                            }
                        }
                        /// Check if new Room is free
                        if (s.RoomID != null && s.RoomID != "")
                        {
                            strCheckResult = (new SIM_RoomDAO(f)).CheckFreeTime(s.RoomID, s.RoomID, s.Date.Value, s.LessionTime.Value, s.LessionTime.Value,
                                boundaryScheduleID, null);
                            if (strCheckResult != "")
                            {
                                /// hỏi nếu phòng cho phép xếp trùng
                                bool b = new SIM_RoomDAO().Get(s.RoomID).AllowDuplicateScheduling.Value;
                                if (b)
                                {
                                    // Only the first conflict in a room that allows double booking
                                    // asks the user. Once they confirm, later conflicts in such
                                    // rooms during the same save pass without asking again.
                                    if (!bolWarningRoom)
                                    {
                                        MessageManager.Error(strCheckResult);
                                        if (MessageManager.Confirm("Phòng '" + s.RoomID +
                                            "' vẫn được phép xếp trùng phòng! Bạn có muốn tiếp tục xếp vào phòng này không?"
                                            ) != DialogResult.Yes)
                                        {
                                            f.RollbackTransaction();
                                            return false;
                                        }
                                        // Ghi nhận là đã xếp 1 phòng cho phép xếp trùng rồi
                                        bolWarningRoom = true;
                                    }
                                    // còn ngược lại (nếu phòng cho phép xếp trùng) thì ta không cần làm gì cả
                                }
                                else
                                {
                                    MessageManager.Error(strCheckResult);
                                    f.RollbackTransaction();
                                    return false;
                                }
                            }
                        }
                        /// Check if Class is free
                        strCheckResult = (new SIM_ClassDAO(f)).CheckFreeTime(s.ClassID, s.ClassID, s.Date.Value, s.LessionTime.Value, s.LessionTime.Value,
                            boundaryScheduleID, null);
                        if (strCheckResult != "")
                        {
                            MessageManager.Error(strCheckResult);
                            f.RollbackTransaction();
                            return false;
                        }
                        /// Check if SchoolFree is free
                        strCheckResult = (new SIM_SchoolFreeDateDAO(f)).CheckFreeTime(s.Date.Value);
                        if (strCheckResult != "")
                        {
                            MessageManager.Error(strCheckResult);
                            f.RollbackTransaction();
                            return false;
                        }
                        strCheckResult = (new SIM_ScheduleDAO(f)).CheckFreeTime(boundaryScheduleID);
                        if (strCheckResult != "")
                        {
                            MessageManager.Error(strCheckResult);
                            f.RollbackTransaction();
                            return false;
                        }
                        d.Update(s);
                    }
                }
                f.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                f.RollbackTransaction();
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(Enums.ActionType.Edit, "frmQuickChangeSchedule->Save", ex, 0);
                return false;
            }
            finally
            {
                // This runs after every early return inside try as well, so the connection is
                // closed on success, on a check failure and after an exception.
                f.Disconnect();
            }
        }

        private void BeginProcess()
        {
            // Disables all buttons while a search runs; EndProcess re-enables Search, Close and,
            // conditionally, Save.
            btnSearch.Enabled = btnClose.Enabled = btnSave.Enabled = btnDelete.Enabled = false;
        }

        private void EndProcess()
        {
            btnSearch.Enabled = btnClose.Enabled = true;
            // Save needs the edit permission and at least one loaded row. Delete is left disabled
            // here; only a selection change re-enables it.
            btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT) && dtbData != null && dtbData.Rows.Count > 0;
        }
        #endregion

        #region Event Handlers

        private void frmQuickChangeSchedule_Load(object sender, EventArgs e)
        {
            // The thread only starts the work. LoadReferenceData marshals itself back through
            // Invoke, so the controls are filled on the UI thread.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
        }

        private void lookupClassSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            
            if (lookupClassSubjectID.EditValue != null)
            {
                // The filter is built by concatenating the raw edit value into a DataTable.Select
                // expression.
                string strFilter = "ClassSubjectID =" + lookupClassSubjectID.EditValue;
                DataRow[] dtr = Service.SIM_Class_SubjectService.Table.Select(strFilter);
                // The class and subject come from the first matching row. If no row matches, both
                // keep their previous values.
                if (dtr.Length > 0)
                {
                    uClass.ClassIDEditValue = dtr[0]["ClassID"].ToString();
                    strSubjectIDEditing = dtr[0]["SubjectID"].ToString();
                }

            }
            else
            {
                strSubjectIDEditing = "";
            }
        }

        private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
        {
            LoadSubject();
            
            // dtmFromDateOfYear keeps today's date until a year with a StartAt value is chosen. A
            // non-null YearIDEditValue is taken to mean YearIDEditValueInt32 has a value.
            if (uYearSemester.YearIDEditValue != null)
            {
                SIM_Year currentIDEditedSIM_Year = new SIM_YearDAO().Get(uYearSemester.YearIDEditValueInt32.Value);
                if (currentIDEditedSIM_Year != null && currentIDEditedSIM_Year.StartAt.HasValue)
                {
                    dtmFromDateOfYear = currentIDEditedSIM_Year.StartAt.Value;
                }
            }
        }
        private void uClass_EditValueChanged(object sender, EventArgs arg)
        {
            LoadSubject();
        }
        private void uClass_ScienceChanged(object sender, EventArgs arg)
        {
        }
       
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmQuickChangeSchedule_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user only hides the form. This keeps the shared Instance alive so it can be shown
            // again with its filters and results.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BeginProcess();
            new Thread(new ThreadStart(LoadData)).Start();
        }

        /// <summary>
        /// Enable disable button Delete
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is available only with the delete permission and at least one selected row.
            btnDelete.Enabled = Libs.UserSession.HasPermission(PERMISSION_DELETE) && gvData.SelectedRowsCount > 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strTask = "";
            // Genetrate a string to announce what user will change
            if (lookupNewTeacherID.EditValue != null)
                strTask = "giảng viên";
            // With both chosen, the prompt reads "giảng viên và phòng học".
            if (lookupNewRoomID.EditValue != null)
                strTask = strTask + (strTask != "" ? " và " : "") + "phòng học";
            // if user forgot to select a new giảng viên or phòng or both => remind then cancel
            if (strTask == "")
            {
                MessageManager.Warning("Bạn phải chọn giảng viên hoặc phòng cần đổi, hoặc cả hai");
            }
            else if (MessageManager.Confirm("Bạn có thực sự muốn đổi " + strTask + "?") == DialogResult.Yes)
            {
                if (SaveData())
                {
                    // After a successful save, Save stays disabled until the next search runs
                    // EndProcess.
                    btnSave.Enabled = false;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá những dòng dữ liệu đang chọn?") == DialogResult.Yes)
            {
                string strScheduleID = "";
                int[] rowIndexes = gvData.GetSelectedRows();
                foreach (int rowIndex in rowIndexes)
                {
                    DataRow dr = gvData.GetDataRow(rowIndex);
                    // Rows that are new in the table or already marked Done are not sent for
                    // deletion.
                    if (dr.RowState != DataRowState.Added && !Convert.ToBoolean(dr["Done"]))
                    {
                        SystemObject.SYS_User user = new SYS_User();
                        user.Username = Libs.UserSession.Username;
                        // One schedule without delete permission cancels the whole delete before
                        // anything is removed, and that row is selected so the user can see it.
                        if (!user.HasPermission_Schedule(PERMISSION_DELETE, Convert.ToInt64(dr["ScheduleID"])))
                        {
                            MessageManager.Warning("Bạn không có quyền xóa lịch này!");
                            gvData.SearchAndSelectRow("ScheduleID", dr["ScheduleID"]);
                            return;
                        }
                        // Builds a leading-comma list such as ",12,15"; the trailing comma added
                        // below gives ",12,15,", the same boundary format SaveData uses.
                        strScheduleID = strScheduleID + "," + dr["ScheduleID"].ToString();
                    }
                }
                // If every selected row was skipped, no delete call is made.
                if (strScheduleID != "")
                {
                    try
                    {
                        SIM_ScheduleDAO dao = new SIM_ScheduleDAO();
                        dao.DeleteList(strScheduleID + ",");                        
                        // Deletes the selected rows from the grid after the database call
                        // succeeds. The Order column is then renumbered.
                        gvData.DeleteSelectedRows();
                        btnDelete.Enabled = false;
                        gvData.SetOrder("Order");
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.Error(ex);
                        Service.SYS_ErrorLogService.Write(Libs.Enums.ActionType.Delete, "frmClass_Subject->SaveData", ex, 0);
                    }
                    finally
                    {
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Fills Môn học with the class subjects of the chosen year, semester and class (all of
        /// them while none is chosen).
        /// </summary>
        private void LoadSubject()
        {
            string condition = "";
            if (uYearSemester.YearIDEditValue != null)
                condition = SIM_Class_Subject.C_YEARID + " = " + uYearSemester.YearIDEditValueInt32;
            if (uYearSemester.SemesterEditValueInt32 > 0)
                condition += (condition == "" ? "" : " AND ") + SIM_Class_Subject.C_SEMESTER + " = " + uYearSemester.SemesterEditValueInt32;
            if (uClass.ClassIDEditValue != null)
                condition += (condition == "" ? "" : " AND ") + SIM_Class_Subject.C_CLASSID + " = '" + uClass.ClassIDEditValue.ToString().Replace("'", "''") + "'";
            SIM_Class_SubjectService.InitLookUpEdit(lookupClassSubjectID, condition);
        }
    }
}
