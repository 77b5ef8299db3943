/*
 * A filter panel of linked lookup editors (science, course, training level, training type, branch,
 * special branch, office and class) that narrows the class list as the other choices change. Each
 * change handler may clear dependent choices, then calls FilterClass, which rebuilds the class
 * editor's row filter from the caller's filters and every current selection. Validating a class
 * loads its record into objClassEdit and copies its science, level, type, special branch and
 * office back into the other editors before raising EditValueChanged. InitData must run before use
 * to fill the editors, and bolIsPostBack keeps the branch and special-branch handlers from
 * re-entering each other.
 */
using System;
using System.Data;
using Libs;
using System.Windows.Forms;

using Service;
using SimsService;
using SimsObject;
using SIM_BranchService = Service.SIM_BranchService;
using SIM_ClassService = Service.SIM_ClassService;
using SIM_CourseService = Service.SIM_CourseService;
using SIM_OfficeService = Service.SIM_OfficeService;
using SIM_SpecialBranchService = Service.SIM_SpecialBranchService;

namespace TrainingPlan.FramePlan
{
    public partial class UClass3 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Extra filter expression set by the caller; it narrows the science list and is ANDed into
        /// the class filter. Empty means no extra condition.
        /// </summary>
        private string strScienceFilter = "";
        /// <summary>
        /// Caller-supplied filter expression for the class list, combined with the science filter
        /// in FilterClass. Empty means no extra condition.
        /// </summary>
        private string strClassFilter = "";
        /// <summary>
        /// Class record loaded by lookupClassID_Validated. It is null when no class is chosen, and
        /// several read-only properties below take their values from it.
        /// </summary>
        private SIM_Class objClassEdit = null;
        /// <summary>
        /// Type of the last class whose record loaded. It is not cleared when the class choice is
        /// cleared, so the science handler still sees the previous class's type.
        /// </summary>
        private int? intClassType = null;

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void ScienceChangedDelegate(object sender, EventArgs arg);
        public delegate void CourseChangedDelegate(object sender, EventArgs arg);
        public delegate void BranchChangedDelegate(object sender, EventArgs arg);
        public delegate void SpecialBranchChangedDelegate(object sender, EventArgs arg);
        public delegate void SpecialBranchSubjectChangedDelegate(object sender, EventArgs arg);
        public delegate void Regulation43CheckChangedDelegate(object sender, EventArgs arg);
        public delegate void OfficeChangedDelegate(object sender, EventArgs arg);
        public delegate void ClassSubjectChangedDelegate(object sender, EventArgs arg);
        public delegate void ClassSubjectValidatedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// Raised at the end of lookupClassID_Validated, after the class's values have been copied
        /// into the other editors.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;
        public event ScienceChangedDelegate ScienceChanged;
        public event CourseChangedDelegate CourseChanged;
        public event BranchChangedDelegate BranchChanged;
        public event SpecialBranchChangedDelegate SpecialBranchChanged;
        public event SpecialBranchSubjectChangedDelegate SpecialBranchSubjectChanged;
        public event Regulation43CheckChangedDelegate Regulation43CheckChanged;
        public event OfficeChangedDelegate OfficeChanged;
        public event ClassSubjectChangedDelegate ClassSubjectChanged;
        public event ClassSubjectValidatedDelegate ClassSubjectValidated;

        /// <summary>
        /// Set to false while the branch handler runs, so special-branch changes it causes skip the
        /// special-branch handler's clearing, back-filling and event.
        /// </summary>
        private bool bolIsPostBack = true;

        /// <summary>
        /// Only builds the child controls. The lookups stay empty until InitData is called.
        /// </summary>
        public UClass3()
        {
            InitializeComponent();
        }

        public string ScienceFilter
        {
            get { return strScienceFilter; }
            // Applies the new expression to the science list at once and rebuilds the class
            // filter.
            set
            {
                strScienceFilter = value;
                lookupScienceID.RowFilter = strScienceFilter;
                FilterClass();
            }
        }

        public string ClassFilter
        {
            get { return strClassFilter; }
            // Rebuilds the class filter so the new expression takes effect immediately.
            set
            {
                strClassFilter = value;
                FilterClass();
            }
        }

        public int EditorLeft
        {
            get { return this.lookupCourseID.EditorLeft; }
            // Writes the same offset to every editor except lookupSpecialBranchSubjectID. The
            // getter reads it back from the course editor only.
            set
            {
                this.lookupCourseID.EditorLeft = this.lookupScienceID.EditorLeft = this.lookupBranchID.EditorLeft = this.lookupSpecialBranchID.EditorLeft = this.lookupTrainingLevelID.EditorLeft = this.lookupClassID.EditorLeft = this.lookupTrainingType.EditorLeft = value;

                this.lookupSpecialBranchID.EditorLeft = this.lookupOfficeID.EditorLeft = value;
            }
        }

        public bool ReadOnly
        {
            get { return this.lookupCourseID.ReadOnly; }
            // The getter reports only the course editor's state. The setter changes all editors
            // except lookupSpecialBranchSubjectID.
            set
            {
                this.lookupCourseID.ReadOnly = this.lookupScienceID.ReadOnly = this.lookupTrainingLevelID.ReadOnly = this.lookupClassID.ReadOnly = this.lookupTrainingType.ReadOnly = this.lookupSpecialBranchID.ReadOnly = value;

                this.lookupBranchID.ReadOnly = this.lookupSpecialBranchID.ReadOnly = this.lookupOfficeID.ReadOnly = value;
            }
        }

        public string CourseIDEditValue
        {
            // Read-only list of the IDs ticked in the course combo, not a single value.
            get { return this.lookupCourseID.ListID_Seleted; }
        }

        public string CourseName
        {
            // Returns the display text only while a course value is set, and "" otherwise.
            get { if (this.lookupCourseID.EditValue != null)return this.lookupCourseID.Text; return ""; }
        }

        public string ScienceIDEditValue
        {
            get { return lookupScienceID.EditValueString; }
            set { lookupScienceID.EditValue = value; }
        }

        public string ScienceName
        {
            get { if (lookupScienceID.EditValue != null)return lookupScienceID.Text; return ""; }
        }

        public object TrainingLevelIDEditValue
        {
            get { return lookupTrainingLevelID.EditValue; }
            set { lookupTrainingLevelID.EditValue = value; }
        }

        public string TrainingLevelName
        {
            get { return lookupTrainingLevelID.Text; }
        }

        public string TrainingTypeEditValue
        {
            get { return lookupTrainingType.EditValueString; }
            set { lookupTrainingType.EditValue = value; }
        }

        public string TrainingTypeName
        {
            get { return lookupTrainingType.TrainingTypeName; }
        }

        public string ClassIDEditValue
        {
            get { return lookupClassID.EditValueString; }
            // Calls the validated handler directly, so the class record is reloaded and the other
            // editors follow the new class. That call passes this control as sender and null as
            // the event data.
            set
            {
                lookupClassID.EditValue = value;
                lookupClassID_Validated(this, null);
            }
        }

        public string ClassName
        {
            get { if (lookupClassID.EditValue != null)return lookupClassID.Text; return ""; }
        }

        public string OfficeIDEditValue
        {
            get { return lookupOfficeID.EditValueString; }
            set { lookupOfficeID.EditValue = value; }
        }


        public string OfficeName
        {
            get { if (lookupOfficeID.EditValue != null)return lookupOfficeID.Text; return ""; }
        }

        public SIM_Class ClassEdit
        {
            get { return objClassEdit; }
            set { objClassEdit = value; }
        }

        /// <summary>
        /// Read from the loaded class. Gives false when no class record is held.
        /// </summary>
        public bool IsCollecting
        {
            get { if (objClassEdit != null)return objClassEdit.IsCollecting; return false; }
        }

        public int? ClassType
        {
            get { if (objClassEdit != null)return objClassEdit.ClassType; return null; }
        }

        public int? RegulationID
        {
            // Uses the class's own regulation when it is positive. Otherwise it loads the selected
            // training level's record. For example, a class with RegulationID 0 and level "DH"
            // selected returns DH's RegulationID, and it returns null when neither source gives a
            // value.
            get
            {
                if (objClassEdit != null && objClassEdit.RegulationID > 0)
                {
                    return objClassEdit.RegulationID;
                }

                if (lookupTrainingLevelID.EditValue != null)
                {
                    SIM_TrainingLevel objTrainingLevelEdit = new SIM_TrainingLevel();
                    objTrainingLevelEdit.TrainingLevelID = lookupTrainingLevelID.EditValueString;

                    if (objTrainingLevelEdit.Get())
                    {
                        return objTrainingLevelEdit.RegulationID;
                    }
                }
                return null;
            }
        }

        public bool IsRegulation43OfClass
        {
            get { if (objClassEdit != null)return objClassEdit.IsRegulation43; return false; }
        }

        public string BranchEditValue
        {
            get { return lookupBranchID.EditValueString; }
            set { lookupBranchID.EditValue = value; }
        }

        public string BranchName
        {
            get { return lookupBranchID.Text; }
        }

        public object SpecialBranchIDEditValue
        {
            get { return lookupSpecialBranchID.EditValue; }
            set { lookupSpecialBranchID.EditValue = value; }
        }

        public string SpecialBranchName
        {
            get { return lookupSpecialBranchID.Text; }
        }

        public object SpecialBranchSubjectIDEditValue
        {
            get { return lookupSpecialBranchSubjectID.EditValue; }
            set { lookupSpecialBranchSubjectID.EditValue = value; }
        }

        /// <summary>
        /// Trung cấp, sơ cấp (TRUE), Cao đẳng, Đại học (False)
        /// </summary>
        public bool LaSoCapNghe
        {
            get
            {
                // True only for training level codes "SC" or "NH". Any other code gives false.
                if (lookupTrainingLevelID.EditValue != "" && (lookupTrainingLevelID.EditValueString == "SC" || lookupTrainingLevelID.EditValueString == "NH"))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Nạp Data
        /// </summary>
        public void InitData()
        {
            //Nạp dữ liệu
            SIM_ScienceService.InitLookUpEdit(lookupScienceID);
            // Each service fills its editor. InitClassData comes last, so FilterClass reads the
            // other editors after they are filled.
            SIM_CourseService.InitLookUpEdit(lookupCourseID);
            SIM_TrainingLevelService.InitLookUpEdit(lookupTrainingLevelID);
            SIM_BranchService.InitLookUpEdit(lookupBranchID);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID);
            lookupTrainingType.InitData();
            SIM_OfficeService.InitLookUpEdit(lookupOfficeID);

            InitClassData();
        }

        /// <summary>
        /// Nạp Data Lớp Học
        /// </summary>
        public void InitClassData()
        {
            // Loads every class through the "SIM_Class_SearchCBX" query, then binds it with a
            // placeholder, ClassID as key, ClassName as display, and two captioned grid columns.
            DataTable dtbClass = new SIM_Class().GetDataTable("SIM_Class_SearchCBX");
            lookupClassID.InitData(dtbClass, "--Chọn--", "ClassID", "ClassName", "ClassID", "Mã lớp", "ClassName", "Tên lớp");

            //thêm dòng trống đầu bảng cho nhập mới cho các lookupEdit
            DataRow newRow = dtbClass.NewRow();
            // The blank row goes in after binding at index 0. Its null ClassID matches the
            // "ClassID is null" clause in FilterClass, so it always stays visible.
            dtbClass.Rows.InsertAt(newRow, 0);

            // Applies the current selections to the freshly loaded class list.
            FilterClass();
        }

        /// <summary>
        /// Nạp lại dữ liệu từ Server
        /// </summary>
        public void RefrehData()
        {
            // Marks each service's cached table stale so the InitData call reloads it from the
            // server instead of reusing it.
            SIM_ScienceService.HaveNewData = true;
            SIM_CourseService.HaveNewData = true;
            SIM_TrainingLevelService.HaveNewData = true;
            SIM_BranchService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;
            SIM_ClassService.HaveNewData = true;
            SIM_OfficeService.HaveNewData = true;
            SIM_YearService.HaveNewData = true;
            InitData();
        }

        /// <summary>
        /// Làm trống Data
        /// </summary>
        public void Reset()
        {
            // Clearing each editor can fire its change handler, which may clear the class and
            // refilter. The final FilterClass covers any editor whose handler did not run. The
            // course selection is left as it is.
            lookupScienceID.EditValue = null;
            lookupTrainingLevelID.EditValue = null;
            lookupBranchID.EditValue = null;
            lookupSpecialBranchID.EditValue = null;
            lookupTrainingType.Reset();
            lookupOfficeID.EditValue = null;
            lookupClassID.EditValue = null;
            FilterClass();
        }

        /// <summary>
        /// Kiểm tra Data có hợp lệ không
        /// </summary>
        /// <returns></returns>
        public bool IsValidData()
        {
            // Only a chosen class is required. On failure it warns, moves focus to the class
            // editor and returns false.
            if (lookupClassID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lớp học!");
                lookupClassID.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Example: ClassFilter "A", ScienceFilter "B" and science "S1" selected give "(1 = 1  and
        /// ((A) And (B))  and ScienceID = 'S1') or ClassID is null or IsTempClass = 1".
        /// </summary>
        private void FilterClass()
        {
            string filterClassSub = strClassFilter;

            if (strScienceFilter != "")
            {
                if (filterClassSub != "")
                    filterClassSub = "(" + filterClassSub + ") And (" + strScienceFilter + ")";
                else
                    filterClassSub = strScienceFilter;
            }

            // The "1 = 1 " seed lets every later clause start with "and" whichever ones apply. It
            // also keeps the string non-empty, so the wrap below is always added.
            string filterClass = "1 = 1 ";

            if (filterClassSub != null && filterClassSub != "")
                filterClass = filterClass + " and (" + filterClassSub + ") ";

            if (lookupScienceID.EditValue != null)
                filterClass = filterClass + " and ScienceID = '" + lookupScienceID.EditValueString + "'";

            // The checked combo supplies its ticked course IDs already formatted for an IN list.
            if (lookupCourseID.ListID_SeletedForInCompare != null && lookupCourseID.ListID_SeletedForInCompare != "")
                filterClass = filterClass + " and CourseID in (" + lookupCourseID.ListID_SeletedForInCompare + ")";

            if (lookupTrainingLevelID.EditValue != null)
                filterClass = filterClass + " and TrainingLevelID = '" + lookupTrainingLevelID.EditValueString + "'";

            if (lookupTrainingType.EditValue != null)
                filterClass = filterClass + " and TrainingType = '" + lookupTrainingType.EditValueString + "'";

            if (lookupBranchID.EditValue != null)
                filterClass = filterClass + " and BranchID = '" + lookupBranchID.EditValueString + "'";

            if (lookupSpecialBranchID.EditValue != null)
                filterClass = filterClass + " and SpecialBranchID = '" + lookupSpecialBranchID.EditValueString + "'";

            if (lookupOfficeID.EditValue != null)
                filterClass = filterClass + " and OfficeID ='" + lookupOfficeID.EditValueString + "'";

            // The outer "or" keeps the blank first row and temporary classes visible whatever else
            // is selected.
            if (filterClass != "")
                filterClass = "(" + filterClass + ") or ClassID is null or IsTempClass = 1";

            lookupClassID.RowFilter = filterClass;
        }

        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {

            // With no science, the branch lists are unfiltered. The class and subject are cleared
            // unless the last loaded class was a Regulation43 class.
            if (lookupScienceID.EditValue == null)
            {
                lookupSpecialBranchID.RowFilter = lookupBranchID.RowFilter = "";

                if (intClassType != (int)Global.ClassType.Regulation43)
                {
                    lookupClassID.EditValue = null;
                    lookupSpecialBranchSubjectID.EditValue = null;
                }

            }
            else
            {
                // Both branch lists are limited to the chosen science. The branch handler later
                // replaces the special-branch filter with a branch condition.
                lookupSpecialBranchID.RowFilter = lookupBranchID.RowFilter = "ScienceID = '" + lookupScienceID.EditValueString + "' ";
            }

            FilterClass();

            // Raised after refiltering, so listeners see the narrowed class list.
            if (ScienceChanged != null)
                ScienceChanged(sender, arg);
        }

        private void lookupCourseID_EditValueChanged(object sender, EventArgs arg)
        {
            // Refilters the classes by the ticked courses, then notifies listeners.
            FilterClass();

            if (CourseChanged != null)
                CourseChanged(sender, arg);
        }

        private void lookupTrainingLevelID_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing the training level also clears the class and subject, because they may no
            // longer match.
            if (lookupTrainingLevelID.EditValue == null)
            {
                lookupClassID.EditValue = null;
                lookupSpecialBranchSubjectID.EditValue = null;
            }

            FilterClass();
        }

        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // Blocks the special-branch handler while this method changes lookupSpecialBranchID.
            bolIsPostBack = false;

            string strFilter = "";

            if (lookupBranchID.EditValue != null)
            {
                // An empty-string branch leaves the special-branch list unfiltered but keeps the
                // dependent choices.
                if (lookupBranchID.EditValue.ToString() != "")
                {
                    strFilter = "BranchID = '" + lookupBranchID.EditValue.ToString() + "'";
                }
            }
            else
            {
                // A cleared branch clears the special branch, class and subject.
                lookupSpecialBranchID.EditValue = null;
                lookupClassID.EditValue = null;
                lookupSpecialBranchSubjectID.EditValue = null;
            }

            // This overwrites any science-based filter the science handler put on the
            // special-branch list.
            lookupSpecialBranchID.RowFilter = strFilter;

            FilterClass();

            if (BranchChanged != null)
                BranchChanged(sender, arg);

            // Restored only after BranchChanged has been raised.
            bolIsPostBack = true;
        }

        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // Skipped entirely while the branch handler is running.
            if (bolIsPostBack)
            {
                //nếu chuyên ngành được chọn rỗng thì clear thông tin lớp, chuyên ngành hẹp
                if (lookupSpecialBranchID.EditValue == null)
                {
                    lookupClassID.EditValue = null;
                    lookupSpecialBranchSubjectID.EditValue = null;
                }
                else
                {
                    // Looks up the chosen special branch in the service's cached table and sets
                    // its parent branch. If that raises the branch handler, the flag keeps this
                    // handler from running again.
                    DataRow[] aRow = SIM_SpecialBranchService.Table.Select("SpecialBranchID = '" + lookupSpecialBranchID.EditValue.ToString() + "'");
                    if (aRow != null && aRow.Length > 0)
                        lookupBranchID.EditValue = aRow[0]["BranchID"];
                }

                FilterClass();

                if (SpecialBranchChanged != null)
                    SpecialBranchChanged(sender, arg);
            }
        }


        private void lookupTrainingType_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing the training type clears the class and subject before refiltering.
            if (lookupTrainingType.EditValue == null)
            {
                lookupClassID.EditValue = null;
                lookupSpecialBranchSubjectID.EditValue = null;
            }

            FilterClass();
        }

        private void lookupOfficeID_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing the office clears only the class. The subject is kept.
            if (lookupOfficeID.EditValue == null)
            {
                lookupClassID.EditValue = null;
            }

            FilterClass();

            if (OfficeChanged != null)
                OfficeChanged(sender, arg);
        }

        #region Xử lý các sự kiện của Control

        /// <summary>
        /// Wired to the Key_Down of the level, science, branch, special-branch and class lookups.
        /// F12 clears the selections, and F5 reloads every list from the server.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                this.Reset();
            else if (e.KeyCode == Keys.F5)
                RefrehData();
        }


        #endregion

        private void lookupClassID_Validated(object sender, EventArgs e)
        {
            // Starts from null so ClassEdit is empty whenever no class is chosen. If Get fails, it
            // holds a record with only the ClassID set.
            objClassEdit = null;
            if (lookupClassID.EditValue != null)
            {
                objClassEdit = new SIM_Class();
                objClassEdit.ClassID = lookupClassID.EditValueString;
                if (objClassEdit.Get())
                {
                    intClassType = objClassEdit.ClassType;
                    // Temporary classes leave the other editors unchanged.
                    if (!objClassEdit.IsTempClass)
                    {
                        // Regulation43 classes keep the current science choice.
                        if (intClassType != (int)Global.ClassType.Regulation43)
                            lookupScienceID.EditValue = objClassEdit.ScienceID;
                        lookupTrainingLevelID.EditValue = objClassEdit.TrainingLevelID;
                        lookupTrainingType.EditValue = objClassEdit.TrainingType;
                        lookupSpecialBranchID.EditValue = objClassEdit.SpecialBranchID;
                        lookupOfficeID.EditValue = objClassEdit.OfficeID;
                        // Lớp học: a list set to null above clears the class choice, so set it again
                        lookupClassID.EditValue = objClassEdit.ClassID;
                    }
                    
                }
            }

            // Raised on every validation, even when no class is chosen or the load failed.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        /// <summary>
        /// Intentionally empty; class changes are handled in lookupClassID_Validated.
        /// </summary>
        private void lookupClassID_EditValueChanged(object sender, EventArgs arg)
        {
        }

    }
}
