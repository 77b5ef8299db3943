/*
 * Lets the user pick a course narrowed by an office and by a trade with its special branch, with
 * all three editors sharing one EditorLeft and one ReadOnly state. FilterCourse rebuilds the
 * course lookup's row filter from the outer filters plus whichever office, branch and special
 * branch are chosen, and it runs after each of those changes. Picking a course works the other
 * way: the Validated handler loads the course record and pushes its office and special branch back
 * into those editors. While it does so, bolIsPostBack is raised so their change handlers neither
 * clear the course nor refilter. The loaded course is cached in objCourseEdit until the course
 * value changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout;
using Control;
using SimsObject;

namespace DeclarationManager.Education
{
    public partial class UCourse : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Outer filter expressions; each setter passes its value to its own child editor and also
        /// into the course filter through FilterCourse.
        /// </summary>
        string strOfficeFilter = "";
        string strSpecialBranchFilter = "";

        public UCourse()
        {
            InitializeComponent();
        }

        public string OfficeFilter
        {
            get
            {
                return strOfficeFilter;
            }
            set
            {
                strOfficeFilter = value;
                uOffice.OfficeFilter = strOfficeFilter;
                FilterCourse();
            }
        }

        public string SpecialBranchFilter
        {
            get
            {
                return strSpecialBranchFilter;
            }
            set
            {
                strSpecialBranchFilter = value;
                uSpecialBranch.SpecialBranchFilter = strSpecialBranchFilter;
                FilterCourse();
            }
        }

        public int EditorLeft
        {
            get
            {
                return lookupCourseID.EditorLeft;
            }
            set
            {
                // The chained assignment gives all three editors the same caption width, while the
                // getter reads it back from the course editor only.
                uSpecialBranch.EditorLeft = uOffice.EditorLeft = lookupCourseID.EditorLeft = value;
               
            }
        }

        public bool ReadOnly
        {
            get
            {
                return lookupCourseID.ReadOnly;
            }
            set
            {
                uSpecialBranch.ReadOnly = uOffice.ReadOnly = lookupCourseID.ReadOnly = value;
            }
        }

        public int? OfficeID
        {
            get
            {
                return uOffice.EditValueInt32;
            }
            set
            {
                uOffice.EditValue = value;

            }
        }
        public string OfficeName
        {
            get
            {
                return uOffice.OfficeName;
            }
       }

        public int? CourseID
        {
            get
            {
                return lookupCourseID.EditValueInt32;
            }
            set
            {
                lookupCourseID.EditValue = value;
                // Runs the same sync as leaving the course editor, so setting a course from code
                // also sets its office and special branch.
                this.lookupCourseID_Validated(null, null);
            }
        }

        public string CourseName
        {
            get
            {
                return lookupCourseID.Text;
            }
        }

        /// <summary>
        /// True only while lookupCourseID_Validated writes into the office and special branch
        /// editors; their change handlers return early while it is set.
        /// </summary>
        bool bolIsPostBack = false;

        public bool IsCCCM
        {
            get
            {
                // Loads the course on demand; when no course is chosen the result is false.
                GetCourse();
                if (objCourseEdit != null)
                    return objCourseEdit.IsCCCM;
                return false;
            }
        }
        
        public bool IsLoaded
        {
            get
            {
                return lookupCourseID.DataSource != null;
            }
        }

        /// <summary>
        /// Cache for the chosen course, filled by GetCourse and dropped whenever the course value
        /// changes.
        /// </summary>
        SIM_Course objCourseEdit = null;
        public SIM_Course CourseEdit
        {
            get
            {
                GetCourse();
                return objCourseEdit;
            }
        }
        
        public USpecialBranch SpecialBranchEditor
        {
            get
            { return uSpecialBranch; }
        }
        public void InitData()
        {
            // False keeps UOffice from preselecting the office saved in its settings file.
            uOffice.InitData(false);
            uSpecialBranch.InitData();
            SimsService.SIM_CourseService.InitLookUpEdit(lookupCourseID);
            

        }

        public void RefrehData()
        {
             // Sets HaveNewData on every service that feeds the three editors before InitData sets
             // them up again.
             SimsService.SIM_OfficeService.HaveNewData = true;
            SimsService.SIM_CourseService.HaveNewData = true;
            SimsService.SIM_BranchService.HaveNewData = true;
            SimsService.SIM_SpecialBranchService.HaveNewData = true;
            InitData();
          
        }

        public void Reset()
        {
            uOffice.EditValue = null;
            uSpecialBranch.Reset();
            
            lookupCourseID.EditValue = null;
           
        }
        /// <summary>
        /// Checks run in screen order: office, then the trade editor's own checks, then course. The
        /// first failing check stops the rest, so only one problem is reported at a time.
        /// </summary>
        public bool IsValidData()
        {
            if (uOffice.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn cơ sở!");
                uOffice.Focus();
                return false;
            }
           
            
            if (!uSpecialBranch.IsValidData())
                return false;

            if (lookupCourseID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn khoá học!");
                lookupCourseID.Focus();
                return false;
            }
            return true;
        }

        private void GetCourse()
        {
            // Loads only when nothing is cached and a course is chosen, so repeated reads of
            // CourseEdit or IsCCCM cost one Get per selection.
            if(objCourseEdit == null)
                if (lookupCourseID.EditValue != null)
                {
                    objCourseEdit = new SIM_Course();
                    objCourseEdit.CourseID = lookupCourseID.EditValueInt32;
                    objCourseEdit.Get();
                }
        }

        /// <summary>
        /// Lọc danh sách khoá học
        /// </summary>
        private void FilterCourse()
        {
            // "1=1" lets each later clause start with "and" whether or not an earlier one was
            // added. For example, office filter "A", office value 3, no branch and special branch
            // 7 give "1=1  and (A)  and OfficeID = '3' and SpecialBranchID = '7'".
            string strFilter = "1=1 ";

            if (strOfficeFilter != null && strOfficeFilter != "")
                strFilter = strFilter + " and (" + strOfficeFilter + ") ";

            if (strSpecialBranchFilter != null && strSpecialBranchFilter != "")
                strFilter = strFilter + " and (" + strSpecialBranchFilter + ") ";

            if (uOffice.EditValueString != null)
            {
                // Single quotes are doubled so that a value containing one stays a single string
                // literal in the filter.
                strFilter += " and OfficeID = '" + uOffice.EditValueString.Replace("'", "''") + "'";
            }
            
            if (uSpecialBranch.BranchEditValue != null)
                strFilter =  strFilter + " and BranchID = '" + uSpecialBranch.BranchEditValue.Replace("'", "''") + "'";

            if (uSpecialBranch.SpecialBranchEditValue != null)
                strFilter = strFilter + " and SpecialBranchID = '" + uSpecialBranch.SpecialBranchEditValue.Replace("'", "''") + "'";


            lookupCourseID.RowFilter = strFilter;
        }

        #region Sự kiện điều khiển
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            // F12 clears all three editors, and F5 flags the services and reruns InitData; the
            // office and special branch editors route their KeyDown here too.
            if (e.KeyCode == Keys.F12)
                Reset();
            else if (e.KeyCode == Keys.F5)
                RefrehData();
        }

        private void uOffice_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;

            // An empty office clears the course, while a different office only refilters and
            // leaves the course value as it is.
            if (uOffice.EditValue == null)
                lookupCourseID.EditValue = null;
            FilterCourse();
        }

        private void uSpecialBranch_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack)
                return;

            // Only an empty special branch clears the course; choosing a branch alone just
            // refilters.
            if (uSpecialBranch.SpecialBranchEditValue == null)
                lookupCourseID.EditValue = null;
            FilterCourse();
        }


        private void lookupCourseID_EditValueChanged(object sender, EventArgs arg)
        {
            // Drops the cache so the next GetCourse loads the new course instead of the previous
            // one.
            objCourseEdit = null;
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }

        private void lookupCourseID_Validated(object sender, EventArgs e)
        {
            bolIsPostBack = true;
            try
            {
                if (lookupCourseID.EditValue != null)
                {
                    GetCourse();

                    // Copies the course's office and special branch into the parent editors, then
                    // refilters with them.
                    uOffice.EditValue = objCourseEdit.OfficeID;
                    uSpecialBranch.SpecialBranchEditValue = objCourseEdit.SpecialBranchID;
                    FilterCourse();
                }
            }
            catch { }
            // Any failure while loading or copying is swallowed, and the flag is reset either way.
            bolIsPostBack = false;
        }
        #endregion

        #region Event
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;

        
        #endregion

    }
}
