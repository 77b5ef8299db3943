/*
 * Wraps a year/semester picker and an exam date lookup, with an optional course lookup below them,
 * into one editor for choosing an exam date. Changing the year or semester narrows the exam date
 * list through FilterExamDate. Picking an exam date goes the other way: its record is loaded and
 * the year and semester are set from it, with bolIsPostBack stopping that change from refiltering
 * twice. InitData must run before the lookups have rows, and the course lookup is filled only if
 * CourseVisible was set beforehand. The course record is read on demand and cached until the
 * course choice changes.
 */
using System;
using System.Windows.Forms;
using Libs;
using SimsService;
using SimsObject;
using DeclarationManager.Education;

namespace ExamManager.Declaration
{
    public partial class UExamDate : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised when the exam date lookup's value changes, passing on that lookup's sender and
        /// arguments.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, System.EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;

        /// <summary>
        /// Raised after a year or semester change has refiltered the exam date list.
        /// </summary>
        public delegate void YearSemesterEditValueChangedDelegate(object sender, System.EventArgs arg);
        public event YearSemesterEditValueChangedDelegate YearSemesterEditValueChanged;

        /// <summary>
        /// True only while lookupExamDateID_Validated writes the year and semester, so
        /// uYearSemester_EditValueChanged ignores those writes.
        /// </summary>
        bool bolIsPostBack = false;

        public UExamDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter reads only the exam date lookup; the setter aligns all three editors.
        /// </summary>
        public int EditorLeft
        {
            get { return lookupExamDateID.EditorLeft; }
            set { lookupExamDateID.EditorLeft = uYearSemester.EditorLeft = lookupCourseID.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupExamDateID.ReadOnly; }
            set { lookupExamDateID.ReadOnly = uYearSemester.ReadOnly = lookupCourseID.ReadOnly = value; }
        }

        public UYearSemester YearSemesterEditor
        {
            get { return uYearSemester; }
        }

        /// <summary>
        /// Setting the value also runs the Validated handler, so the year and semester follow the
        /// new exam date.
        /// </summary>
        public int? ExamDateID
        {
            get { return lookupExamDateID.EditValueInt32; }
            set
            {
                lookupExamDateID.EditValue = value;
                lookupExamDateID_Validated(null, null);
            }
        }

        public string ExamDateName {get{return lookupExamDateID.Text;}}
        /// <summary>
        /// False until the exam date lookup has a DataSource; the designer leaves it null.
        /// </summary>
        public bool IsInit { get { return lookupExamDateID.DataSource != null; } }

        public void InitData()
        {
            uYearSemester.InitData(true);
            SIM_ExamDateService.InitLookUpEdit(lookupExamDateID);
            if (bolCourseVisible) SIM_CourseService.InitLookUpEdit(lookupCourseID);
        }

        /// <summary>
        /// Reached by F5 through control_Key_Down. The last call reapplies the year/semester filter
        /// to the refilled list and raises YearSemesterEditValueChanged with a null sender and
        /// arguments.
        /// </summary>
        public void RefrehData()
        {
            uYearSemester.RefrehData();
            SIM_ExamDateService.HaveNewData = true;
            SIM_ExamDateService.InitLookUpEdit(lookupExamDateID);
            if (bolCourseVisible) { SIM_CourseService.HaveNewData = true; SIM_CourseService.InitLookUpEdit(lookupCourseID); }
            uYearSemester_EditValueChanged(null, null);
        }

        public void Reset()
        {
            lookupExamDateID.EditValue = lookupCourseID.EditValue = null;
            uYearSemester.Reset();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which has already warned the user and
        /// focused the editor. The course check applies only while the course picker is shown.
        /// </summary>
        public bool IsValidData()
        {
            if (!uYearSemester.IsValidData())
                return false;
            if (lookupExamDateID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn môn học!");
                lookupExamDateID.Focus();
                return false;
            }
            if (bolCourseVisible && lookupCourseID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoá học!");
                lookupCourseID.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds each clause with a leading " and", then cuts the first four characters. For
        /// example, year 5 and semester 2 give " YearID = '5' and Semester = '2'". A missing year
        /// or semester clears the chosen exam date, and if both are missing an empty RowFilter is
        /// assigned.
        /// </summary>
        private void FilterExamDate()
        {
            string strFilter = "";

            if (uYearSemester.YearIDEditValue != null)
                strFilter += " and YearID = '" + uYearSemester.YearIDEditValue + "'";
            else
                lookupExamDateID.EditValue = null;

            if (uYearSemester.SemesterEditValue != null)
                strFilter += " and Semester = '" + uYearSemester.SemesterEditValue + "'";
            else
                lookupExamDateID.EditValue = null;

            if (strFilter != "")
            {
                strFilter = strFilter.Substring(4);
            }

            lookupExamDateID.RowFilter = strFilter;
        }

        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                Reset();
            else
                if (e.KeyCode == Keys.F5)
                    RefrehData();
        }

        /// <summary>
        /// Returns early during a postback, so a year or semester written from the chosen exam date
        /// neither refilters nor raises the event.
        /// </summary>
        private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;
            FilterExamDate();
            if (YearSemesterEditValueChanged != null)
                YearSemesterEditValueChanged(sender, arg);
        }

        private void lookupExamDateID_EditValueChanged(object sender, EventArgs arg)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        /// <summary>
        /// Runs on focus loss and from the ExamDateID setter. When the exam date record is found,
        /// it sets the year and semester from it and then filters once, with bolIsPostBack raised
        /// around those steps. An empty lookup text leaves everything unchanged.
        /// </summary>
        private void lookupExamDateID_Validated(object sender, EventArgs e)
        {
            try
            {
                if (lookupExamDateID.EditValueText != "")
                {
                    SIM_ExamDate objExamDate = new SIM_ExamDate();
                    objExamDate.ExamDateID = lookupExamDateID.EditValueInt32;
                    if (objExamDate.Get())
                    {
                        bolIsPostBack = true;
                        uYearSemester.YearIDEditValue = objExamDate.YearID;
                        uYearSemester.SemesterEditValue = objExamDate.Semester;
                        FilterExamDate();
                        bolIsPostBack = false;
                    }
                }
            }
            catch { }
        }
    
        #region Course (frmGraduationMarkEdit checks its report locks)
        string strOfficeFilter = "";
        string strSpecialBranchFilter = "";
        bool bolCourseVisible = false;
        /// <summary>
        /// Cache behind CourseEdit; cleared whenever the course lookup's value changes.
        /// </summary>
        SIM_Course objCourseEdit = null;

        /// <summary>
        /// Shows the course picker under the exam date; InitData fills it only when shown.
        /// </summary>
        public bool CourseVisible
        {
            get { return bolCourseVisible; }
            set { lookupCourseID.Visible = bolCourseVisible = value; }
        }

        public int? CourseID
        {
            get { return lookupCourseID.EditValueInt32; }
            set { lookupCourseID.EditValue = value; }
        }

        /// <summary>
        /// The chosen course's record, read once a choice; null while no course is chosen.
        /// </summary>
        public SIM_Course CourseEdit
        {
            // Loads the record only on the first read after a course is chosen; later reads return
            // the same object until lookupCourseID_EditValueChanged clears it.
            get
            {
                if (objCourseEdit == null && lookupCourseID.EditValue != null)
                {
                    objCourseEdit = new SIM_Course();
                    objCourseEdit.CourseID = lookupCourseID.EditValueInt32;
                    objCourseEdit.Get();
                }
                return objCourseEdit;
            }
        }

        /// <summary>
        /// False when no course is chosen.
        /// </summary>
        public bool IsCCCM { get { return CourseEdit != null && CourseEdit.IsCCCM; } }

        /// <summary>
        /// Row filters of the user's campuses and specialities: the course list keeps their courses.
        /// </summary>
        public string OfficeFilter
        {
            get { return strOfficeFilter; }
            set { strOfficeFilter = value; FilterCourse(); }
        }

        public string SpecialBranchFilter
        {
            get { return strSpecialBranchFilter; }
            set { strSpecialBranchFilter = value; FilterCourse(); }
        }

        /// <summary>
        /// Starts from "1=1" so each non-empty filter can be appended as " and (...)". For example,
        /// an office filter of "OfficeID=3" with no speciality filter gives "1=1 and (OfficeID=3)".
        /// </summary>
        private void FilterCourse()
        {
            string strFilter = "1=1";
            if (strOfficeFilter != null && strOfficeFilter != "")
                strFilter += " and (" + strOfficeFilter + ")";
            if (strSpecialBranchFilter != null && strSpecialBranchFilter != "")
                strFilter += " and (" + strSpecialBranchFilter + ")";
            lookupCourseID.RowFilter = strFilter;
        }

        private void lookupCourseID_EditValueChanged(object sender, EventArgs arg)
        {
            objCourseEdit = null;
        }
        #endregion
    }
}
