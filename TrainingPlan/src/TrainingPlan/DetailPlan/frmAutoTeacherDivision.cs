/*
 * For a chosen year and semester, the form loads teachers, class-subject rows and teacher–subject
 * pairs into three shared DataTables, assigns teachers to class-subjects in memory, then writes
 * every class-subject row back in one transaction. The Process button disables both buttons and
 * starts a thread, but Process at once marshals itself back to the UI thread. ReadData,
 * AutoTeacherDivision and SaveData therefore run there, in that order. Assignment makes two
 * passes: the first requires the teacher's subject group to match, and the second drops that
 * requirement for the rows still left.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Control;
using DeclarationManager;
using DataAccess;
using BO;
using Libs;
using Core;
using Global;

namespace TrainingPlan.DetailPlan
{
    public partial class frmAutoTeacherDivision : FormBase, IForm
    {
        #region construction
        public const string PERMISSION = "SIM_Class_Subject_AutoTeacherDivision";
        /// <summary>
        /// Created on first access to Instance and reused after that.
        /// </summary>
        private static frmAutoTeacherDivision _instance = null;

        private DataTable dtbTeacher;
        private DataTable dtbClassSubject;
        private DataTable dtbTeacherSubject;

        public static frmAutoTeacherDivision Instance
        {
            get 
            {
                if (_instance == null) _instance = new frmAutoTeacherDivision();
                return _instance;
            }
        }

        public frmAutoTeacherDivision()
        {
            InitializeComponent();
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Methods
        /// <summary>
        /// When called from the worker thread, it reposts itself through Invoke and returns, so the
        /// DataTables and controls are touched only on the UI thread. On an exception the error is
        /// reported and the success message is skipped, but finally still re-enables the buttons.
        /// </summary>
        private void Process()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(Process));
                return;
            }

            try
            {
                ReadData();
                AutoTeacherDivision();
                SaveData();
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                return;
            }
            finally
            {
                EndProcess();
            }
            MessageManager.Info("Phân công giảng dạy đã hoàn tất!");
        }

        private void AutoTeacherDivision()
        {
            bool isLoop = true;
            DataRow drwTeacher;
            //IS_COMPARE_SUBJECT_GROUP
            while (isLoop)
            {
                isLoop = false;
                foreach (DataRow itemTeacher in dtbTeacher.Rows)
                {
                    drwTeacher = (DataRow)itemTeacher;
                    if (TryDivisionTeacher(drwTeacher, true))
                        isLoop = true;
                }
            }

            //NO COMPARE
            isLoop = true;
            // The second pass picks up rows the group-matched pass could not place.
            while (isLoop)
            {
                isLoop = false;
                foreach (DataRow itemTeacher in dtbTeacher.Rows)
                {
                    drwTeacher = (DataRow)itemTeacher;
                    if (TryDivisionTeacher(drwTeacher, false))
                        isLoop = true;
                }
            }
        }

        /// <summary>
        /// Takes the first class-subject row that has no teacher yet, passes the group check when
        /// it is required, has a teacher–subject entry, shares at least one session flag (morning,
        /// evening or night) with the teacher, and fits the remaining capacity. It assigns that row
        /// and returns true; otherwise it returns false.
        /// </summary>
        private bool TryDivisionTeacher(DataRow drwTeacher, bool isCompareSubjectGroup)
        {
            int? quantity = TypeParse.ToInt32(drwTeacher["Quantity"]);
            int? maxQuantity = TypeParse.ToInt32(drwTeacher["MaxQuantity"]);
            // A missing MaxQuantity is treated as effectively unlimited.
            if (!maxQuantity.HasValue) maxQuantity = 99999999;

            // This is the remaining capacity. With MaxQuantity 20 and Quantity 15 it is 5: a
            // subject of quantity 5 fits, one of 6 does not. If Quantity is null, the result is
            // null and the comparison below is always false.
            maxQuantity = maxQuantity - quantity;
            int? maxSessionOfDay = TypeParse.ToInt32(drwTeacher["MaxSessionOfDay"]);
            foreach (DataRow itemClassSubject in dtbClassSubject.Rows)
            {
                // Filling TeachingBy removes the row from later candidate sets, so an assigned row
                // is never reassigned.
                if (TypeParse.ToText(itemClassSubject["TeachingBy"]) == "")
                {
                    if (!isCompareSubjectGroup || itemClassSubject["SubjectGroupID"].ToString() == drwTeacher["SubjectGroupID"].ToString())
                        if (CanTeaching(drwTeacher["TeacherID"], itemClassSubject["SubjectID"]))
                        {
                            if ((Convert.ToBoolean(itemClassSubject["IsMorning"]) && Convert.ToBoolean(drwTeacher["IsMorning"])) ||
                                (Convert.ToBoolean(itemClassSubject["IsEvening"]) && Convert.ToBoolean(drwTeacher["IsEvening"])) ||
                                (Convert.ToBoolean(itemClassSubject["IsNight"]) && Convert.ToBoolean(drwTeacher["IsNight"])))
                            {
                                int subjectQuantity = Convert.ToInt32(itemClassSubject["Quantity"]);
                                if (subjectQuantity <= maxQuantity)
                                {
                                    itemClassSubject["TeachingBy"] = drwTeacher["TeacherID"];
                                    // Writing the new total back to the row means the next call
                                    // sees the reduced capacity.
                                    drwTeacher["Quantity"] = quantity + subjectQuantity;
                                    return true;
                                }
                            }
                        }
                }
            }

            return false;
        }

        private void ReadData()
        {
            DataAccess.SIM_TeacherDAO daoTeacher = new SIM_TeacherDAO();
            SIM_Class_SubjectDAO daoClassSubject = new SIM_Class_SubjectDAO();
            SIM_Teacher_SubjectDAO daoTeacherSubject = new SIM_Teacher_SubjectDAO();

            dtbTeacher = daoTeacher.SearchForAutoDivision(uYearSemester1.YearIDEditValueInt32, uYearSemester1.SemesterEditValueInt32);
            dtbClassSubject = daoClassSubject.SearchForAutoDivision(uYearSemester1.YearIDEditValueInt32, uYearSemester1.SemesterEditValueInt32);
            dtbTeacherSubject = daoTeacherSubject.Search();
        }

        /// <summary>
        /// Every class-subject row is updated, assigned or not, between BeginTransaction and
        /// CommitTransaction. Any failure rolls back and rethrows to Process, and the connection is
        /// closed either way.
        /// </summary>
        private void SaveData()
        {
            DataFactory dtf = new DataFactory();
            dtf.Connect();
            dtf.BeginTransaction();

            try
            {
                SIM_Class_SubjectDAO dao = new SIM_Class_SubjectDAO();
                BO.SIM_Class_Subject cs;
                foreach (DataRow item in dtbClassSubject.Rows)
                {
                    cs = BO.SIM_Class_Subject.Parse(item);
                    dao.Update(cs);
                }
                
                dtf.CommitTransaction();
            }
            catch(Exception ex)
            {
                dtf.RollbackTransaction();
                throw ex;
            }
            finally
            {
                dtf.Disconnect();
            }
        }

        private bool CanTeaching(object teacherID, object subjectID)
        {
            // Single quotes are doubled so an ID containing an apostrophe stays inside the
            // filter's string literal.
            return dtbTeacherSubject.Select("TeacherID = '" + teacherID.ToString().Replace("'", "''") + "' and SubjectID='" + subjectID.ToString().Replace("'", "''") + "'").Length > 0;
        }
        #endregion

        #region Event handler
        private void BeginProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = false;
        }

        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (!uYearSemester1.IsValidData()) return;

            // The buttons are disabled before the thread starts, so a second click cannot launch
            // an overlapping run.
            BeginProcess();
            Thread thread = new Thread(new ThreadStart(this.Process));
            thread.Start();
        }

        private void frmAutoTeacherDivision_Load(object sender, EventArgs e)
        {
            uYearSemester1.InitData(true);
        }
        #endregion
    }
}
