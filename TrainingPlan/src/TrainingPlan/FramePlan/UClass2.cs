/*
 * Binds seven pickers (science, course, training level, training type, branch, special branch and
 * class) so that choosing values above narrows the class list and choosing a class fills the other
 * pickers back in from the loaded class record. InitData loads every list and then InitClassData
 * loads the classes for YearID and Semester, so those two should be set first. Each filter change
 * ends in FilterClass, which rebuilds the class list's RowFilter from ClassFilter, ScienceFilter
 * and the current picks. Validating a class loads it into ClassEdit, and IsCollecting, ClassType,
 * RegulationID and OfficeID read that object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Libs;
using Service;
using SimsObject;
using DeclarationManager.Education;
using Control;

namespace TrainingPlan.FramePlan
{
    public partial class UClass2 : DevExpress.XtraEditors.XtraUserControl
    {
        public UClass2()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Extra row filter for the science list; FilterClass also ANDs it into the class filter,
        /// so it must use column names that both lists share.
        /// </summary>
        string strScienceFilter = "";
        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set
            {
                strScienceFilter = value;
                lookupScienceID.RowFilter = strScienceFilter;
                // The class list is filtered again at once, so a new science filter takes effect
                // without any picker changing.
                this.FilterClass();
            }
        }

        string strClassFilter = "";
        public string ClassFilter
        {
            get { return strClassFilter; }
            set
            {
                strClassFilter = value;
                this.FilterClass();
            }
        }

        public int EditorLeft
        {
            get { return lookupCourseID.EditorLeft; }
            set
            {
                // One value is written to all four left-column editors, but the getter reads only
                // the course picker, on the assumption that they stay equal.
                lookupCourseID.EditorLeft = lookupScienceID.EditorLeft = lookupBranchID.EditorLeft = lookupSpecialBranchID.EditorLeft = value;
            }
        }

        public int EditorLeft2
        {
            get { return lookupTrainingLevelID.EditorLeft; }
            set
            {
                lookupTrainingLevelID.EditorLeft = lookupTrainingType.EditorLeft = lookupClassID.EditorLeft = value;
            }
        }

        public int LabelLeft2
        {
            get { return lookupTrainingLevelID.Left; }
            set
            {
                // The right column moves and its width shrinks to match, so its right edge stays
                // at the control's width: with Width 618 and value 318, each of the three pickers
                // becomes 300 wide.
                lookupTrainingLevelID.Left = lookupTrainingType.Left = lookupClassID.Left = value;
                lookupTrainingLevelID.Width = lookupTrainingType.Width = lookupClassID.Width = base.Width - value;
            }
        }

        public int EditorWidth
        {
            get { return lookupCourseID.Width; }
            set
            {
                lookupCourseID.Width = lookupScienceID.Width = lookupBranchID.Width = lookupSpecialBranchID.Width = value;
            }
        }

        public bool ReadOnly
        {
            get { return lookupCourseID.ReadOnly; }
            set
            {
                // Sets all seven pickers at once; the getter reports only the course picker's
                // state.
                lookupScienceID.ReadOnly
                = lookupCourseID.ReadOnly
                = lookupTrainingLevelID.ReadOnly
                = lookupTrainingType.ReadOnly
                = lookupClassID.ReadOnly
                = lookupSpecialBranchID.ReadOnly
                = lookupBranchID.ReadOnly = value;
            }
        }
        public string CourseIDEditValue
        {
            get { return lookupCourseID.EditValueString; }
            set { lookupCourseID.EditValue = value; }
        }
        public string ScienceIDEditValue
        {
            get { return lookupScienceID.EditValueString; }
            set { lookupScienceID.EditValue = value; }
        }
        public object TrainingLevelIDEditValue
        {
            get { return lookupTrainingLevelID.EditValue; }
            set { lookupTrainingLevelID.EditValue = value; }
        }
        public string TrainingTypeEditValue
        {
            get { return lookupTrainingType.EditValueString; }
            set { lookupTrainingType.EditValue = value; }
        }
        public string ClassIDEditValue
        {
            get { return lookupClassID.EditValueString; }
            set
            {
                // Validated normally runs only when focus leaves the picker, so it is called
                // directly here; that way ClassEdit and the other pickers follow a class set from
                // code, and EditValueChanged subscribers get this control as sender with null
                // event args.
                lookupClassID.EditValue = value;
                this.lookupClassID_Validated(this, null);
            }
        }
        public string ScienceName
        {
            get
            {
                if (lookupScienceID.EditValue != null)
                    return lookupScienceID.Text;
                return "";
            }
        }
        public string ClassName
        {
            get
            {
                if (lookupClassID.EditValue != null)
                    return lookupClassID.Text;
                return "";
            }
        }

        /// <summary>
        /// Holds the class loaded by lookupClassID_Validated; it is replaced on each validation and
        /// set to null when no class is chosen.
        /// </summary>
        SIM_Class objClassEdit = null;
        public SIM_Class ClassEdit
        {
            get { return objClassEdit; }
            set { objClassEdit = value; }
        }
        public bool IsCollecting
        {
            get
            {
                // These values come from the last validated class, not from whatever the class
                // picker holds right now.
                if (objClassEdit != null)
                    return objClassEdit.IsCollecting;
                return false;
            }
        }
        public int? ClassType
        {
            get
            {
                if (objClassEdit != null)
                    return objClassEdit.ClassType;
                return null;
            }
        }

        public int? RegulationID
        {
            get
            {
                // A class's own RegulationID wins only when it is positive; for a class with 0,
                // the training level record is loaded and its RegulationID is returned instead.
                if (objClassEdit != null &&
                    objClassEdit.RegulationID > 0)
                    return objClassEdit.RegulationID;

                if (lookupTrainingLevelID.EditValue != null)
                {
                    SIM_TrainingLevel objTrainLevelInfo = new SIM_TrainingLevel();
                    objTrainLevelInfo.TrainingLevelID = lookupTrainingLevelID.EditValueString;
                    // When Get returns false, the result falls through to null.
                    if (objTrainLevelInfo.Get())
                        return objTrainLevelInfo.RegulationID;
                }
                return null;
            }
        }

        public string BranchEditValue
        {
            get { return lookupBranchID.EditValueString; }
            set { lookupBranchID.EditValue = value; }
        }
        public string SpecialBranchIDEditValue
        {
            get { return lookupSpecialBranchID.EditValueString; }
            set { lookupSpecialBranchID.EditValue = value; }
        }
        /// <summary>
        /// Written only by lookupClassID_Validated, and kept after the class is cleared, so science
        /// changes still see the type of the last class loaded.
        /// </summary>
        private int? intClassType = null;

        /// <summary>
        /// YearID and Semester are passed as stored procedure parameters by InitClassData; changing
        /// them has no effect until InitClassData runs again.
        /// </summary>
        private int? intYearID = null;
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }

        private int? intSemester = null;
        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }
        public bool LaSoCapNghe
        {
            get
            {
                if (lookupTrainingLevelID.EditValue != "" && (lookupTrainingLevelID.EditValueString == "SC" || lookupTrainingLevelID.EditValueString == "NH"))
                    return true;
                return false;
            }
        }

        #endregion

        public void InitData()
        {
            SIM_ScienceService.InitLookUpEdit(lookupScienceID);
            SIM_CourseService.InitLookUpEdit(lookupCourseID);
            SIM_TrainingLevelService.InitLookUpEdit(lookupTrainingLevelID);
            SIM_BranchService.InitLookUpEdit(lookupBranchID);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID);
            lookupTrainingType.InitData();

            // Classes are loaded last, so the FilterClass call inside InitClassData can read
            // picker values that are already bound to their lists.
            this.InitClassData();
        }

        public void InitClassData()
        {
            // The class list is reloaded from the database on each call, so it is not shared with
            // the other pickers' service lists.
            DataTable dtb = new SIM_Class().GetDataTable("SIM_Class_SearchCBX", "@YearID", intYearID, "@Semester", intSemester);
            lookupClassID.InitData(dtb, "--Chọn--", "ClassID",
                "ClassName", "ClassID", "Mã lớp", "ClassName", "Tên lớp");

            // Prepends an empty row whose ClassID is null. The filter's "ClassID is null" branch
            // keeps this row visible under any filter.
            DataRow newRow = dtb.NewRow();
            dtb.Rows.InsertAt(newRow, 0);

            FilterClass();
        }

        public void RefrehData()
        {
            // Every service's HaveNewData flag is set to true before InitData runs, so each
            // InitLookUpEdit call runs with the flag already set.
            SIM_ScienceService.HaveNewData =
                SIM_CourseService.HaveNewData =
                SIM_TrainingLevelService.HaveNewData =
                SIM_BranchService.HaveNewData =
                SIM_SpecialBranchService.HaveNewData =
                SIM_ClassService.HaveNewData = true;

            this.InitData();
        }

        public void Reset()
        {
            lookupScienceID.EditValue = null;
            lookupCourseID.EditValue = null;
            lookupTrainingLevelID.EditValue = null;
            lookupBranchID.EditValue = null;
            lookupSpecialBranchID.EditValue = null;
            // The training type picker is cleared through its own Reset, not through EditValue.
            // The class is cleared last, after the filters it depends on.
            lookupTrainingType.Reset();
            lookupClassID.EditValue = null;
        }

        public bool IsValidData()
        {
            // The class is the only required choice; the other pickers may stay empty.
            if (lookupClassID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lớp học!");
                lookupClassID.Focus();
                return false;
            }
            return true;
        }


        #region EventHandler

        private void FilterClass()
        {
            // Merges the two caller filters: with ClassFilter "X" and ScienceFilter "Y" this gives
            // "(X) And (Y)"; when only one is set, that one is used alone.
            String strFilter = strClassFilter;
            if (strScienceFilter != "")
            {
                if (strFilter != "")
                    strFilter = "(" + strFilter + ") And (" + strScienceFilter + ")";
                else
                    strFilter = strScienceFilter;
            }

            // Seeding with "1 = 1" lets every later clause be appended with a leading " and"
            // without checking whether it is the first.
            String strFilterClass = "1 = 1 ";
            if (strFilter != null && strFilter != "")
                strFilterClass += " and (" + strFilter + ") ";                

            // Each picker that holds a value adds an equality test on its column, so an empty
            // picker does not limit the classes at all.
            if (lookupScienceID.EditValue != null)
                strFilterClass += " and ScienceID = '" + lookupScienceID.EditValue.ToString() + "'";
            if (lookupCourseID.EditValue != null)
                strFilterClass += " and CourseID = '" + lookupCourseID.EditValue.ToString() + "'";
            if (lookupTrainingLevelID.EditValue != null)
                strFilterClass += string.Format(" and TrainingLevelID = '{0}'", lookupTrainingLevelID.EditValue);
            if (lookupTrainingType.EditValue != null)
                strFilterClass += " and TrainingType = '" + lookupTrainingType.EditValue.ToString() + "'";
            if (lookupBranchID.EditValue != null)
                strFilterClass += " and BranchID = '" + lookupBranchID.EditValue.ToString() + "'";
            if (lookupSpecialBranchID.EditValue != null)
                strFilterClass += " and SpecialBranchID = '" + lookupSpecialBranchID.EditValue.ToString() + "'";

            if (strFilterClass != "")
                strFilterClass = "(" + strFilterClass + ") or ClassID is null or IsTempClass = 1";
            lookupClassID.RowFilter = strFilterClass;
        }

        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing science removes the branch limits. The chosen class is kept only when the
            // last validated class was of type Regulation43, since such classes do not carry their
            // science into the picker.
            if (lookupScienceID.EditValue == null)
            {
                lookupBranchID.RowFilter = lookupSpecialBranchID.RowFilter = "";
                if (intClassType != (int)Global.ClassType.Regulation43)
                    lookupClassID.EditValue = null;
            }
            else
                lookupBranchID.RowFilter = lookupSpecialBranchID.RowFilter = "ScienceID = '" + lookupScienceID.EditValueString + "' ";

            this.FilterClass();


            // Raised after the class filter is rebuilt, passing on the picker's own sender and
            // args.
            if (ScienceChanged != null)
                ScienceChanged(sender, arg);
        }

        private void lookupCourseID_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing course, training level or training type also clears the class, because that
            // class no longer matches a full set of picks.
            if (lookupCourseID.EditValue == null)
                lookupClassID.EditValue = null;

            this.FilterClass();
        }

        private void lookupTrainingLevelID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupTrainingLevelID.EditValue == null)
                lookupClassID.EditValue = null;

            this.FilterClass();
        }

        #region Chuyên ngành

        /// <summary>
        /// Set to false while the branch handler runs. While it is false, the special-branch
        /// handler does nothing, so special-branch changes made during a branch change do not write
        /// the branch back or raise SpecialBranchChanged.
        /// </summary>
        bool bolIsPostBack = true;
        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            bolIsPostBack = false;
            String strFilter = "";
            if (lookupBranchID.EditValue != null)
            {
                // A chosen branch limits the special branches to that branch; an empty string
                // leaves strFilter empty, which lifts the limit.
                if (lookupBranchID.EditValue.ToString() != "")
                    strFilter = "BranchID = '" + lookupBranchID.EditValue.ToString() + "'";
            }
            else
            {
                // Clearing the branch also clears the special branch and the class, which both
                // depend on it.
                lookupSpecialBranchID.EditValue = null;
                lookupClassID.EditValue = null;
            }


            lookupSpecialBranchID.RowFilter = strFilter;
            this.FilterClass();

            if (BranchChanged != null)
                BranchChanged(sender, arg);
            // Restored only at the end, after BranchChanged subscribers have run, so changes they
            // make to the special branch are also ignored.
            bolIsPostBack = true;
        }

        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs e)
        {
            if (bolIsPostBack)
            {
                if (lookupSpecialBranchID.EditValue == null)
                    lookupClassID.EditValue = null;
                else
                {
                    // Finds the chosen special branch in the service's cached table and writes its
                    // BranchID into the branch picker, keeping the two pickers consistent. The
                    // branch handler then runs with the guard off.
                    DataRow[] arrSRow = SIM_SpecialBranchService.Table.Select("SpecialBranchID = '" + lookupSpecialBranchID.EditValue.ToString() + "'");
                    lookupBranchID.EditValue = arrSRow[0]["BranchID"];
                }

                this.FilterClass();

                if (SpecialBranchChanged != null)
                    SpecialBranchChanged(sender, e);
            }
        }

        #endregion

        private void lookupTrainingType_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupTrainingType.EditValue == null)
                lookupClassID.EditValue = null;

            this.FilterClass();
        }

        private void lookupClassID_EditValueChanged(object sender, EventArgs arg)
        {

        }

        /// <summary>
        /// Every picker except the training type picker sends its key presses here: F12 clears all
        /// choices, and F5 reloads all lists.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                this.Reset();
            else if (e.KeyCode == Keys.F5)
                this.RefrehData();
        }

        /// <summary>
        /// EditValueChanged is raised only after a class is validated; the other three events
        /// follow their matching picker handlers.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;
        public event ScienceChangedDelegate ScienceChanged;
        public event BranchChangedDelegate BranchChanged;
        public event SpecialBranchChangedDelegate SpecialBranchChanged;
        #endregion


        private void lookupClassID_Validated(object sender, EventArgs e)
        {
            // If the class cannot be loaded, ClassEdit still holds this object, with only ClassID
            // set.
            objClassEdit = null;
            if (lookupClassID.EditValue != null)
            {
                objClassEdit = new SIM_Class();
                objClassEdit.ClassID = lookupClassID.EditValueString;
                if (objClassEdit.Get())
                {
                    this.intClassType = objClassEdit.ClassType;
                    // Temporary classes keep the user's current picks. Other classes copy their
                    // own values into the pickers, skipping science for Regulation43 classes. The
                    // branch follows from the special branch through the special-branch handler.
                    if (!objClassEdit.IsTempClass)
                    {
                        if (intClassType != (int)Global.ClassType.Regulation43)
                            lookupScienceID.EditValue = objClassEdit.ScienceID;
                        lookupCourseID.EditValue = objClassEdit.CourseID;
                        lookupTrainingLevelID.EditValue = objClassEdit.TrainingLevelID;
                        lookupTrainingType.EditValue = objClassEdit.TrainingType;
                        lookupSpecialBranchID.EditValue = objClassEdit.SpecialBranchID;
                        // Lớp học: a list set to null above clears the class choice, so set it again
                        lookupClassID.EditValue = objClassEdit.ClassID;
                    }
                }
            }

            // Raised in every case, including when no class is chosen or the load fails.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }
    
        #region Hồ sơ học viên (StudentManager frmStudentEdit, frmReviewStudentList)
        SimsObject.SIM_Course objCourseEdit = null;
        /// <summary>
        /// The chosen course as the course object numbers it; null for none or a code that is no number.
        /// </summary>
        public int? CourseID
        {
            // For example, "12" gives 12, and any code that does not parse as an int gives null.
            get { int id; return int.TryParse(lookupCourseID.EditValueString, out id) ? id : (int?)null; }
            set { lookupCourseID.EditValue = value == null ? null : value.ToString(); }
        }
        /// <summary>
        /// The chosen course, loaded again whenever the choice has changed since the last read.
        /// </summary>
        public SimsObject.SIM_Course CourseEdit
        {
            get
            {
                // A cached course is reused only while its CourseID matches the current pick.
                // Get's result is not checked, so a failed load still returns the object with just
                // CourseID set.
                if (objCourseEdit == null || objCourseEdit.CourseID != CourseID)
                {
                    objCourseEdit = new SimsObject.SIM_Course();
                    objCourseEdit.CourseID = CourseID;
                    objCourseEdit.Get();
                }
                return objCourseEdit;
            }
        }
        /// <summary>
        /// The chosen class's office; with no office picker here, the office filter narrows the
        /// classes.
        /// </summary>
        public int? OfficeID
        {
            // Parsed from the loaded class's OfficeID string; null when no class is loaded or the
            // value does not parse.
            get { int id; return objClassEdit != null && int.TryParse(objClassEdit.OfficeID, out id) ? id : (int?)null; }
        }
        public string OfficeName
        {
            // Looks up the office name in the office service's cached table. An office ID of 7
            // gives the filter "OfficeID = '7'" and returns the first match's OfficeName.
            get { return OfficeID == null ? "" : SIM_OfficeService.Table.Select("OfficeID = '" + OfficeID + "'")[0]["OfficeName"].ToString(); }
        }
        public string OfficeFilter
        {
            // Another name for ClassFilter, so setting it also re-runs FilterClass.
            get { return ClassFilter; }
            set { ClassFilter = value; }
        }
        #endregion
    }
}
