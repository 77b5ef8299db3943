/*
 * Lets the user pick a course, filtered by office, through three editors: an office selector, a
 * branch/special-branch selector and a course lookup. Changing or clearing the office or special
 * branch clears the course when emptied and rebuilds the course lookup's row filter. Validating a
 * course loads its SIM_Course record and writes that course's office and special branch back into
 * the other two editors, with bolIsPostBack muting their change handlers during that write-back.
 * Each course change drops the cached record and is forwarded to subscribers of EditValueChanged.
 * InitData fills all three editors; F12 resets and F5 reloads from any of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO.IsolatedStorage;
using System.Threading;

using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors;

using Control;
using Libs;
using SimsService;
using SimsObject;


namespace DeclarationManager.Education
{
    public partial class UCourse2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set true only while lookupCourseID_Validated writes the course's office and special
        /// branch into the other editors, so their change handlers return early and do not clear
        /// the course that was just chosen.
        /// </summary>
        private bool bolIsPostBack = false;
        /// <summary>
        /// Extra filter expression that FilterCourse ANDs into the course row filter; the same text
        /// is handed to the office editor.
        /// </summary>
        string strOfficeFilter = "";
        /// <summary>
        /// Course record loaded on demand by GetCourse and set back to null whenever the course
        /// lookup value changes, so the next read loads the new course.
        /// </summary>
        SIM_Course objCourseEdit = null;        

        #region Properties Members
        /// <summary>
        /// OfficeFilter
        /// </summary>
        public string OfficeFilter
        {
            get
            {
                return strOfficeFilter;
            }
            set
            {
                strOfficeFilter = value;
                // The course lookup's row filter is not rebuilt here; the new office filter takes
                // effect at the next FilterCourse call.
                uOffice.OfficeFilter = strOfficeFilter;
            }
        }
        /// <summary>
        /// Đặt vị trí các edittor
        /// </summary>
        public int EditorLeft
        {
            get
            {
                return uSpecialBranch.EditorLeft;
            }
            set
            {
                uSpecialBranch.EditorLeft = value;
            }
        }
        /// <summary>
        /// Đặt vị trí các edittor
        /// </summary>
        public int EditorLeft2
        {
            get
            {
                return lookupCourseID.EditorLeft;
            }
            set
            {
                // The office and course editors share one editor offset so their inputs line up in
                // the right-hand column.
                uOffice.EditorLeft = lookupCourseID.EditorLeft = value;
            }
        }
        /// <summary>
        /// Đặt vị trí các label
        /// </summary>
        public int LabelLeft2
        {
            get
            {
                return lookupCourseID.Left;
            }
            set
            {
                uOffice.Left = lookupCourseID.Left = value;
                // Both editors stretch to the control's right edge; with the designer width 624
                // and value 321 each becomes 303 wide, matching the designer layout.
                uOffice.Width = lookupCourseID.Width = this.Width - value;
            }
        }
        /// <summary>
        /// Gets or sets EditorWidth
        /// </summary>
        public int EditorWidth
        {
            get
            {
                return uSpecialBranch.Width;
            }
            set
            {
                uSpecialBranch.Width = value;
            }
        }
        /// <summary>
        /// Gets or sets the value indicating whether the UEditor is the read-only editor or uneditable editor. 
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return lookupCourseID.ReadOnly;
            }
            set
            {
                // Applies to all three editors, while the getter reports only the course lookup's
                // state.
                uSpecialBranch.ReadOnly = uOffice.ReadOnly = lookupCourseID.ReadOnly = value;
            }
        }
        /// <summary>
        /// OfficeID
        /// </summary>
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
        /// <summary>
        /// OfficeName
        /// </summary>
        public string OfficeName
        {
            get
            {
                return uOffice.OfficeName;
            }
        }
        /// <summary>
        /// CourseID
        /// </summary>
        public int? CourseID
        {
            get
            {
                return lookupCourseID.EditValueInt32;
            }
            set
            {
                lookupCourseID.EditValue = value;
                // Runs the Validated handler directly so the office and special branch follow a
                // course set from code, just as when the user leaves the course editor.
                lookupCourseID_Validated(null, null);
            }
        }
        /// <summary>
        /// CourseName
        /// </summary>
        public string CourseName
        {
            get
            {
                return lookupCourseID.Text;
            }
        }
        /// <summary>
        /// CCCM
        /// </summary>
        public bool IsCCCM
        {
            get
            {
                // Loads the course record if needed; with no course selected there is no record
                // and the result is false.
                GetCourse();
                if (objCourseEdit != null)
                    return objCourseEdit.IsCCCM;
                else
                    return false;
            }
        }        

        /// <summary>
        /// IsLoaded
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                // Checks whether the course lookup has a data source, which the designer leaves
                // null.
                return lookupCourseID.DataSource != null;
            }
        }

        /// <summary>
        /// CourseEdit
        /// </summary>
        public SIM_Course CourseEdit
        {
            get
            {
                // Returns null while no course is selected.
                this.GetCourse();
                return objCourseEdit;
            }
        }

        /// <summary>
        /// SpecialBranchEditor
        /// </summary>
        public USpecialBranch SpecialBranchEditor
        {
            get
            {
                return uSpecialBranch;
            }
        }
        #endregion Properties Members

        #region EditValueChanged (Sự kiện khi giá trị thay đổi)
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Backing delegate for EditValueChanged, invoked by lookupCourseID_EditValueChanged.
        /// </summary>
        private EditValueChangedDelegate EditValueChanged2 = null;
        /// <summary>
        /// Sự kiện khi giá trị thay đổi
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                // Reads the current delegate, combines the new handler and swaps it in with
                // CompareExchange; if another thread changed the field in between, the loop
                // retries with the newer value.
                EditValueChangedDelegate currentEventHandler;
                EditValueChangedDelegate eventVariable = this.EditValueChanged2;
                do
                {
                    currentEventHandler = eventVariable;
                    EditValueChangedDelegate desiredEventHandler = (EditValueChangedDelegate)System.Delegate.Combine(currentEventHandler, value);
                    eventVariable = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref this.EditValueChanged2, desiredEventHandler, currentEventHandler);
                }
                while (eventVariable != currentEventHandler);
            }
            remove
            {
                EditValueChangedDelegate currentEventHandler;
                EditValueChangedDelegate eventVariable = this.EditValueChanged2;
                do
                {
                    currentEventHandler = eventVariable;
                    // Same retry loop as add, removing the handler instead of combining it.
                    EditValueChangedDelegate desiredEventHandler = (EditValueChangedDelegate)System.Delegate.Remove(currentEventHandler, value);
                    eventVariable = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref this.EditValueChanged2, desiredEventHandler, currentEventHandler);
                }
                while (eventVariable != currentEventHandler);
            }
        }
        #endregion EditValueChanged (Sự kiện khi giá trị thay đổi)

        #region Constructor
        public UCourse2()
        {
            InitializeComponent();
        }
        #endregion Constructor      

        #region Public Methods (Các hàm xử lý)

        /// <summary>
        /// InitData
        /// </summary>
        public void InitData()
        {
            // Loads the office list, the branch/special-branch lists and the course lookup data in
            // turn.
            uOffice.InitData(false);
            uSpecialBranch.InitData();
            SIM_CourseService.InitLookUpEdit(lookupCourseID);
        }

        /// <summary>
        /// RefrehData
        /// </summary>
        public void RefrehData()
        {
            // Sets HaveNewData on the office, course, branch and special-branch services before
            // InitData loads the editors again.
            SIM_OfficeService.HaveNewData = true;
            SIM_CourseService.HaveNewData = true;
            SIM_BranchService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;
            InitData();
        }

        /// <summary>
        /// Reset control
        /// </summary>
        public void Reset()
        {
            uOffice.EditValue = null;
            uSpecialBranch.Reset();
            lookupCourseID.EditValue = null;
        }

        /// <summary>
        /// IsValidData
        /// </summary>
        public bool IsValidData()
        {
            // Checks the office before the course, warns about and focuses the first empty one;
            // the special branch is not required.
            if (uOffice.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn cơ sở!");
                uOffice.Focus();
                return false;
            } 
            else if (lookupCourseID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoá học!");
                lookupCourseID.Focus();
                return false;
            }
            return true;
        }
        #endregion Public Methods (Các hàm xử lý)

        #region Private Methods (Các hàm xử lý)

        /// <summary>
        /// GetCourse
        /// </summary>
        private void GetCourse()
        {
            // Loads only when nothing is cached and a course is selected; otherwise objCourseEdit
            // keeps its current value, possibly null.
            if (objCourseEdit == null)
            {
                if (lookupCourseID.EditValue != null)
                {
                    objCourseEdit = new SIM_Course();

                    objCourseEdit.CourseID = lookupCourseID.EditValueInt32;
                    // The record is fetched by the ID set just above, giving the OfficeID,
                    // SpecialBranchID and IsCCCM read elsewhere.
                    objCourseEdit.Get();
                }
            }
        }
        
        /// <summary>
        /// FilterCourse
        /// </summary>
        private void FilterCourse()
        {
            // Starting with "1=1" lets every later clause begin with " and ". With office filter
            // "Active=1" and office 5 the result is "1=1  and (Active=1)  and OfficeID = '5'".
            string strFilter = "1=1 ";

            if (strOfficeFilter != null && strOfficeFilter != "")
                strFilter += " and (" + strOfficeFilter + ") ";

            if (uOffice.EditValueString != null)
            {
                strFilter += " and OfficeID = '" + uOffice.EditValueString + "'";
            }
            lookupCourseID.RowFilter = strFilter;
        }
        #endregion Private Methods (Các hàm xử lý)
        
        #region Control Events
        /// <summary>
        /// Shared by all three editors, so F12 and F5 work from whichever one has focus.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            // Nạp dữ liệu
            if (e.KeyCode == Keys.F12)
                Reset();
            else if (e.KeyCode == Keys.F5)
                RefrehData();
        }
        private void uOffice_EditValueChanged(object sender, EventArgs arg)
        {
            // Ignores changes made by lookupCourseID_Validated's write-back.
            if (bolIsPostBack == true)
                return;

            // An emptied office clears the course before the filter is rebuilt.
            if (uOffice.EditValue == null)
                lookupCourseID.EditValue = null;

            FilterCourse();
        }
       
        private void uSpecialBranch_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack == true)
                return;

            // An emptied special branch likewise clears the course.
            if (uSpecialBranch.SpecialBranchEditValue == null)
                lookupCourseID.EditValue = null;

            FilterCourse();
        }

        private void lookupCourseID_EditValueChanged(object sender, EventArgs arg)
        {
            // Drops the cached record before subscribers run, so a handler reading CourseEdit or
            // IsCCCM gets the new course; the course lookup is passed on as sender.
            objCourseEdit = null;
            if (EditValueChanged2 != null)
                EditValueChanged2(sender, arg);
        }
      
        private void lookupCourseID_Validated(object sender, EventArgs e)
        {
            // Mutes the office and special-branch change handlers for the write-back below.
            bolIsPostBack = true;
            try
            {
                if (lookupCourseID.EditValue != null)
                {
                    GetCourse();
                    // Copies the course's office and special branch into the other editors, then
                    // refilters for the new office.
                    uOffice.EditValue = objCourseEdit.OfficeID;
                    uSpecialBranch.SpecialBranchEditValue = objCourseEdit.SpecialBranchID;

                    FilterCourse();
                }
            }
            catch
            {
            }
            // Any exception in the block above is caught and ignored, so this reset still runs and
            // the change handlers are not left muted.
            bolIsPostBack = false;
        }
        #endregion Control Events

    }
}
