using System;
using DataAccess;
using System.Data;
using Libs;
using BO;
using System.Threading;
using Core;
using Global;

namespace SimsSystem
{
    public partial class frmPublishData : FormBase, IForm
    {
        #region Variables

        #region Public members

        public const string PERMISSION_EDIT = "SIM_Room_Edit";

        #endregion

        #region Private members

        private static frmPublishData _instance = null;

        /// <summary>
        /// chuoi ket noi
        /// </summary>
        private string strConn = "";

        // danh sach cac lop co the xep
        private string strClassListID = "";

        #endregion

        #endregion

        #region Properties

        public static frmPublishData Instance
        {
            get
            {
                // The form is created on first access and then reused, so the same instance is
                // handed to FormManager on every Run.
                if (_instance == null) _instance = new frmPublishData();
                return _instance;
            }
        }

        #endregion

        #region Constructors

        public frmPublishData()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Public methods

        public void Run(bool isShowDialog)
        {
            // Run does not pass this; it always passes the shared Instance.
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Process
        /// </summary>
        private void Process()
        {
            // Process is started on a worker thread but at once re-enters itself through Invoke,
            // so every publish step runs on the UI thread. That is what lets PublishData read
            // Checked and set ForeColor on the check boxes directly. The worker thread stays
            // blocked in Invoke until the whole run has finished.
            if (InvokeRequired)
			{
				Invoke(new System.Windows.Forms.MethodInvoker(Process));
				return;
            }
            // The success message appears only when every checked item succeeded. Each failing
            // item has already shown its own error.
            if (PublishData()) MessageManager.Info("Đã chuyển dữ liệu thành công!");
        }

        /// <summary>
        /// ham lay danh sach cac lop co the xep tu lop goc
        /// </summary>
        private void GetClassListID()
        {
            #region Lay danh sach lop

            // This builds strClassListID as a comma-wrapped list of class IDs. For class type 0 it
            // first adds every class whose OriginClassID is the selected class, then the selected
            // class itself. For example, selecting 3 with classes 5 and 7 under it gives
            // ",5,7,3,". The leading and trailing commas let a whole ID be matched by looking for
            // "," + id + ",".
            SIM_ClassDAO classDAO = new SIM_ClassDAO();

            // The table covers the whole selected year, and the filter below picks from it only
            // the classes whose origin is the selected class.
            DataTable bigClassTable = classDAO.SearchBigAndSmallForAutoScheduling("@YearID", uYearSemester1.YearIDEditValue);

            DataRow[] findRows;

            // The list is reset so that repeated calls do not append to an earlier list.
            strClassListID = "";

            // lop goc
            if (uClass1.ClassType == (int)Global.ClassType.Normal)
            {
                findRows = bigClassTable.Select("OriginClassID='" + uClass1.ClassIDEditValue.ToString() + "'");

                foreach (DataRow row in findRows)
                {
                    strClassListID += "," + row["ClassID"].ToString();
                }
            }

            // lop con
            strClassListID += "," + uClass1.ClassIDEditValue.ToString() + ",";

            #endregion
        }

        /// <summary>
        /// PublishData
        /// </summary>
        /// <returns></returns>
        private bool PublishData()
        {
            // This stays true when no box is checked, so an empty selection still reports success.
            // Any failed item sets it to false, but the remaining checked items are still
            // published.
            bool result = true;

            // Items are published one after another in this fixed order, each in its own
            // transaction. A failure in one leaves the earlier committed items in place and does
            // not stop the later ones.
            if (chkScience.Checked)
            {
                if (PublishScience())
                    chkScience.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    // Colours are only ever set to blue or red here and never reset. An item left
                    // unchecked on a later run keeps the colour from the run before.
                    chkScience.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkCourse.Checked)
            {
                if (PublishCourse())
                    chkCourse.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkCourse.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkYear.Checked)
            {
                if (PublishYear())
                    chkYear.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkYear.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkSubjectGroup.Checked)
            {
                if (PublishSubjectGroup())
                    chkSubjectGroup.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkSubjectGroup.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkTeacher.Checked)
            {
                if (PublishTeacher())
                    chkTeacher.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkTeacher.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }


            if (chkArea.Checked)
            {
                if (PublishArea())
                    chkArea.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkArea.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkRoom.Checked)
            {
                if (PublishRoom())
                    chkRoom.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkRoom.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkSubject.Checked)
            {
                if (PublishSubject())
                    chkSubject.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkSubject.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkClass.Checked)
            {
                if (PublishClass())
                    chkClass.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkClass.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkClassSubject.Checked)
            {
                if (PublishClassSubject())
                    chkClassSubject.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkClassSubject.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkSummaryPlan.Checked)
            {
                if (PublishSummaryPlan())
                    chkSummaryPlan.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkSummaryPlan.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkSetting.Checked)
            {
                if (PublishSetting())
                    chkSetting.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkSetting.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            if (chkSchedule.Checked)
            {
                if (PublishSchedule())
                    chkSchedule.ForeColor = System.Drawing.Color.Blue;
                else
                {
                    chkSchedule.ForeColor = System.Drawing.Color.Red;
                    result = false;
                }
            }

            // This re-enables the buttons that BeginProcess disabled. It runs after every checked
            // item has been tried, whether they succeeded or not.
            EndProcess();

            return result;
        }

        /// <summary>
        /// PublishScience
        /// </summary>
        /// <returns></returns>
        private bool PublishScience()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_ScienceDAO webData = new SIM_ScienceDAO(webDB);

            // The transaction is opened before the delete, so clearing the website rows and
            // re-adding them form one unit. If any Add throws, the rollback in the catch brings
            // back the rows that were there before.
            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_ScienceDAO().GetAll();

                // A null table still reaches the commit, so the delete above is kept and the
                // website is left with no rows for this item.
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Science science = new SIM_Science();
                        // Parse returns its own object, so the instance created on the line above
                        // is replaced. CreatedBy is then set to the user running the publish,
                        // whatever the source row held.
                        science = SIM_Science.Parse(row);
                        science.CreatedBy = UserSession.Username;
                        webData.Add(science);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                // True is returned only after the commit, so a blue check box always stands for
                // committed website rows.
                return true;
            }
            catch (Exception)
            {
                // This undoes the delete as well as any rows already added, then reports the
                // failure by item name. PublishData turns the check box red from the false
                // result.
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Khoa] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// publish subject group
        /// </summary>
        /// <returns></returns>
        private bool PublishSubjectGroup()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_SubjectGroupDAO webData = new SIM_SubjectGroupDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_SubjectGroupDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_SubjectGroup subject = new SIM_SubjectGroup();
                        subject = SIM_SubjectGroup.Parse(row);
                        subject.CreatedBy = UserSession.Username;
                        webData.Add(subject);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Bộ môn] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishTeacher
        /// </summary>
        /// <returns></returns>
        private bool PublishTeacher()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_TeacherDAO webData = new SIM_TeacherDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_TeacherDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Teacher teacher = new SIM_Teacher();
                        teacher = SIM_Teacher.Parse(row);
                        teacher.CreatedBy = UserSession.Username;
                        webData.Add(teacher);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Giảng viên] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishArea
        /// </summary>
        /// <returns></returns>
        private bool PublishArea()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_AreaDAO webData = new SIM_AreaDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_AreaDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Area area = new SIM_Area();
                        area = SIM_Area.Parse(row);
                        area.CreatedBy = UserSession.Username;
                        webData.Add(area);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Dãy nhà] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishRoom
        /// </summary>
        /// <returns></returns>
        private bool PublishRoom()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_RoomDAO webData = new SIM_RoomDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_RoomDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Room room = new SIM_Room();
                        room = SIM_Room.Parse(row);
                        room.CreatedBy = UserSession.Username;
                        webData.Add(room);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Phòng học] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishSubject
        /// </summary>
        /// <returns></returns>
        private bool PublishSubject()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_SubjectDAO webData = new SIM_SubjectDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_SubjectDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Subject subject = new SIM_Subject();
                        subject = SIM_Subject.Parse(row);
                        subject.CreatedBy = UserSession.Username;
                        webData.Add(subject);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Môn học] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishClass
        /// </summary>
        /// <returns></returns>
        private bool PublishClass()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_ClassDAO webData = new SIM_ClassDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_ClassDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Class _class = new SIM_Class();
                        _class = SIM_Class.Parse(row);
                        _class.CreatedBy = UserSession.Username;
                        webData.Add(_class);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Lớp học] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishClassSubject
        /// </summary>
        /// <returns></returns>
        private bool PublishClassSubject()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_Class_SubjectDAO webData = new SIM_Class_SubjectDAO(webDB);

            webDB.BeginTransaction();

            // Unlike most items, only the selected year and semester are cleared here. The search
            // below uses the same two values, so the cleared rows and the copied rows cover the
            // same scope. Rows are written with AddForWeb, not Add.
            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete(uYearSemester1.YearIDEditValue, uYearSemester1.SemesterEditValue);

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_Class_SubjectDAO().Search("@YearID", uYearSemester1.YearIDEditValue, "@Semester", uYearSemester1.SemesterEditValue);

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Class_Subject _classSubject = new SIM_Class_Subject();
                        _classSubject = SIM_Class_Subject.Parse(row);
                        _classSubject.CreatedBy = UserSession.Username;
                        webData.AddForWeb(_classSubject);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Môn học lớp học] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishCourse
        /// </summary>
        /// <returns></returns>
        private bool PublishCourse()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_CourseDAO webData = new SIM_CourseDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete("");

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_CourseDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Course course = new SIM_Course();
                        course = SIM_Course.Parse(row);
                        course.CreatedBy = UserSession.Username;
                        webData.Add(course);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Khoá học] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishYear
        /// </summary>
        /// <returns></returns>
        private bool PublishYear()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_YearDAO webData = new SIM_YearDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete(-1);

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_YearDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Year year = new SIM_Year();
                        year = SIM_Year.Parse(row);
                        year.CreatedBy = UserSession.Username;
                        webData.Add(year);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Niên học] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishSummaryPlan
        /// </summary>
        /// <returns></returns>
        private bool PublishSummaryPlan()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_SummaryPlanDAO webData = new SIM_SummaryPlanDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete(-1, "", 0, 0);

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_SummaryPlanDAO().GetAll();

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_SummaryPlan summaryPlan = new SIM_SummaryPlan();
                        summaryPlan = SIM_SummaryPlan.Parse(row);
                        summaryPlan.CreatedBy = UserSession.Username;
                        webData.Add(summaryPlan);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Kế hoạch tổng thể] bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// PublishSetting
        /// </summary>
        /// <returns></returns>
        private bool PublishSetting()
        {
            // khởi tạo kết nối
            JalvoZo.IData webDB = JalvoZo.Data.CreateData(strConn);

            // Settings go through a different data layer. The SYS_Setting object is bound to the
            // website connection by setting its IDB property, not through a constructor.
            SystemObject.SYS_Setting webData = new SystemObject.SYS_Setting();
            webData.IDB = webDB;

            webDB.BeginTransaction();

            try
            {

            // xóa tất cả dữ liệu trên website trước
            webData.Delete("");

            // A separate SYS_Setting that is not given the website connection supplies the source
            // rows.
            DataTable dt = new SystemObject.SYS_Setting().GetAll();
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {

                    // One SYS_Setting instance is reused for every row. Parse loads the row into
                    // it and Add writes its current fields, so Add must follow Parse for the same
                    // row. The loop stops at the first row that Parse rejects.
                    if (webData.Parse(row) == true)
                    {
                        webData.Add();
                    }
                    else
                    {
                        webDB.RollBackTransaction();
                        MessageManager.Error("Việc chuyển dữ liệu [Lớp học] bị lỗi!");
                        return false;
                    }


                }
            }

            // chuyển dữ liệu thành công
            webDB.CommitTransaction();
            return true;
            }
            catch (Exception)
            {
                webDB.RollBackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Lớp học] bị lỗi!");
                return false;
            }
        }


        /// <summary>
        /// PublishSchedule
        /// </summary>
        /// <returns></returns>
        private bool PublishSchedule()
        {
            // khởi tạo kết nối
            IDB webDB = DataFactory.CreateData(strConn);

            SIM_ScheduleDAO webData = new SIM_ScheduleDAO(webDB);

            webDB.BeginTransaction();

            try
            {
                // xóa tất cả dữ liệu trên website trước
                webData.Delete(
                    uYearSemester1.YearIDEditValue,
                    uYearSemester1.SemesterEditValue,
                    uClass1.ScienceIDEditValue,
                    uClass1.CourseIDEditValue,
                    uClass1.SpecialBranchIDEditValue,
                    uClass1.TrainingLevelIDEditValue,
                    uClass1.TrainingTypeEditValue,
                    uClass1.ClassIDEditValue);

                // lấy thông tin đồng bộ
                DataTable dt = new SIM_ScheduleDAO().MoreSearch(
                    "@YearID", uYearSemester1.YearIDEditValue,
                    "@Semester", uYearSemester1.SemesterEditValue,
                    "@ScienceID", uClass1.ScienceIDEditValue,
                    "@CourseID", uClass1.CourseIDEditValue,
                    "@SpecialBranchID", uClass1.SpecialBranchIDEditValue,
                    "@TrainingLevelID", uClass1.TrainingLevelIDEditValue,
                    "@TrainingType", uClass1.TrainingTypeEditValue,
                    "@ClassID", uClass1.ClassIDEditValue);

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // thêm vào cơ sở dữ liệu trên website
                        SIM_Schedule schedule = new SIM_Schedule();
                        schedule = SIM_Schedule.Parse(row);
                        schedule.CreatedBy = UserSession.Username;
                        webData.Add(schedule);
                    }
                }

                // chuyển dữ liệu thành công
                webDB.CommitTransaction();
                return true;
            }
            catch (Exception)
            {
                webDB.RollbackTransaction();
                MessageManager.Error("Việc chuyển dữ liệu [Lịch học] bị lỗi!");
                return false;
            }
        }


        /// <summary>
        /// BeginProcess
        /// </summary>
        private void BeginProcess()
        {
            // Close is disabled together with Process, so the form stays open until EndProcess
            // re-enables both.
            btnProcess.Enabled = btnClose.Enabled = false;
            uProcessAnimal.Visible = true;
        }

        /// <summary>
        /// EndProcess
        /// </summary>
        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
            uProcessAnimal.Visible = false;
        }

        #endregion Private methods

        #region Event handlers

        private void frmPublishData_Load(object sender, EventArgs e)
            {
            uYearSemester1.InitData(true);
            uClass1.InitData();

            // Every publish method opens its website connection from this string, so it must be
            // loaded before a run can start. It is read once each time the form loads.
            strConn = JalvoZo.ConnectionManager.GetConnectionStringAndDecode("WebConnectionStringEncode");
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Nothing starts unless the year and semester selection passes validation.
            if (uYearSemester1.IsValidData())
            {
                // The buttons are disabled before the worker starts, so a second click cannot
                // begin another run and the form cannot be closed while a run is in progress.
                BeginProcess();
                // thực thi trong một threads khác
                new Thread(new ThreadStart(Process)).Start();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Event handlers

        #endregion Methods
    }
}
