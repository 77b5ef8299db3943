/*
 * Lets the user pick a class together with its faculty, course, training level, training type and
 * specialization. Each of the five descriptor lookups narrows the class list through FilterClass,
 * which merges the caller-supplied filter strings with the current selections into one RowFilter.
 * Picking a class runs the other way: lookupClassID_Validated loads the class record and writes
 * its descriptors back into the lookups. That record, kept in objClassEdit, backs IsCollecting,
 * ClassType and RegulationID. Callers set YearID and Semester before InitData or InitClassData,
 * because those two values decide which classes are loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Libs;
using Control;
using Service;
using DeclarationManager.Education;

namespace TrainingPlan.FramePlan
{
    public class UClass : XtraUserControl
    {
        /// <summary>
        /// Both public events use this signature. EditValueChanged is raised after a class is
        /// validated, and ScienceChanged after the faculty lookup changes.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void ScienceChangedDelegate(object sender, EventArgs arg);

        private UGridLookUpEdit lookupScienceID;
        private UGridLookUpEdit lookupCourseID;
        private UGridLookUpEdit lookupTrainingLevelID;
        private UTrainingType lookupTrainingType;
        private UGridLookUpEdit lookupClassID;
        private UGridLookUpEdit lookupSpecialBranchID;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// <para> Điều kiện kèm vào <see cref="ScienceID"/></para>
        /// <para> Value: 1 = 1</para>
        /// </summary>
        string strScienceFilter = "";
        /// <summary>
        /// Setting this filters the faculty lookup's own rows. It is also ANDed with ClassFilter
        /// when the class list filter is rebuilt.
        /// </summary>
        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set
            {
                strScienceFilter = value;
                lookupScienceID.RowFilter = strScienceFilter;
                FilterClass();
            }
        }
        /// <summary>
        /// <para> Điều kiện kèm vào <see cref="ClassID"/></para>
        /// <para> Value: 1 = 1</para>
        /// </summary>
        string strClassFilter = "";
        /// <summary>
        /// Extra row-filter expression for the class list; setting it rebuilds the class filter
        /// immediately.
        /// </summary>
        public string ClassFilter
        {
            get { return strClassFilter; }
            set
            {
                strClassFilter = value;
                FilterClass();
            }
        }
        /// <summary>
        /// Shared editor offset for the left column (course, faculty, specialization). The getter
        /// reads only the course lookup, so it assumes all three were set together.
        /// </summary>
        public int EditorLeft
        {
            get { return lookupCourseID.EditorLeft; }
            set
            {
                lookupCourseID.EditorLeft = lookupScienceID.EditorLeft = lookupSpecialBranchID.EditorLeft = value;
            }
        }
        /// <summary>
        /// Same as EditorLeft, but for the right column (training level, training type, class).
        /// </summary>
        public int EditorLeft2
        {
            get { return lookupTrainingLevelID.EditorLeft; }
            set
            {
                lookupTrainingLevelID.EditorLeft = lookupTrainingType.EditorLeft = lookupClassID.EditorLeft = value;
            }
        }
        /// <summary>
        /// Moves the right column and stretches it to the control's right edge. With Width 639 and
        /// value 334, each of the three gets width 305.
        /// </summary>
        public int LabelLeft2
        {
            get { return lookupTrainingLevelID.Left; }
            set
            {
                lookupTrainingLevelID.Left = lookupTrainingType.Left = lookupClassID.Left = value;
                lookupTrainingLevelID.Width = lookupTrainingType.Width = lookupClassID.Width = this.Width - value;
            }
        }
        public int EditorWidth
        {
            get { return lookupCourseID.Width; }
            set
            {
                lookupCourseID.Width = lookupScienceID.Width = lookupSpecialBranchID.Width = value;
            }
        }
        /// <summary>
        /// Applies to all six lookups; the getter reports only the course lookup.
        /// </summary>
        public bool ReadOnly
        {
            get { return lookupCourseID.ReadOnly; }
            set
            {
                lookupCourseID.ReadOnly = lookupScienceID.ReadOnly = value;
                lookupTrainingLevelID.ReadOnly = lookupTrainingType.ReadOnly = value;
                lookupClassID.ReadOnly = lookupSpecialBranchID.ReadOnly = value;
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

        /// <summary>
        /// Setting the class in code runs the same validation path as user entry. The class record
        /// is loaded, the descriptor lookups are synced and EditValueChanged fires.
        /// </summary>
        public string ClassIDEditValue
        {
            get { return lookupClassID.EditValueString; }
            set 
            { 
                lookupClassID.EditValue = value; 
                lookupClassID_Validated(this, null);
            }
        }
        
        /// <summary>
        /// These name properties return the lookup's displayed text, or an empty string when
        /// nothing is selected.
        /// </summary>
        public string ScienceName
        {
            get
            {
                return (lookupScienceID.EditValue != null) ? lookupScienceID.Text : "";
            }
        }
        public string ClassName
        {
            get
            {
                return (lookupClassID.EditValue != null) ? lookupClassID.Text : "";
            }
        }

        public string SpecialBranchName
        {
            get
            {
                return (lookupSpecialBranchID.EditValue != null) ? lookupSpecialBranchID.Text : "";
            }
        }

        public string CourseName
        {
            get
            {
                return (lookupCourseID.EditValue != null) ? lookupCourseID.Text : "";
            }
        }
        public string TrainingLevelName
        {
            get
            {
                return (lookupTrainingLevelID.EditValue != null) ? lookupTrainingLevelID.Text : "";
            }
        }

        /// <summary>
        /// Record of the selected class. lookupClassID_Validated sets it to null when the class is
        /// cleared and to a new record when one is chosen; callers can also assign it through
        /// ClassEdit.
        /// </summary>
        SimsObject.SIM_Class objClassEdit = null;
        public SimsObject.SIM_Class ClassEdit
        {
            get { return objClassEdit; }
            set { objClassEdit = value; }
        }

        /// <summary>
        /// False until a class record has been assigned.
        /// </summary>
        public bool IsCollecting
        {
            get
            {
                return (objClassEdit != null) ? objClassEdit.IsCollecting : false;
            }
        }
        /// <summary>
        /// Class type of the last class that loaded successfully. Clearing the class does not reset
        /// it, and the faculty handler reads it.
        /// </summary>
        Nullable<int> intClassType = null;
        public Nullable<int> ClassType
        {
            get
            {
                return (objClassEdit != null) ? objClassEdit.ClassType : null;
            }
        }
        /// <summary>
        /// Uses the loaded class's own regulation when it is positive. Otherwise it loads the
        /// selected training level and returns that level's regulation. It returns null when
        /// neither gives a value; for example, a class with RegulationID 0 and no training level
        /// selected gives null.
        /// </summary>
        public Nullable<int> RegulationID
        {
            get
            {
                if (objClassEdit != null && objClassEdit.RegulationID > 0)
                    return objClassEdit.RegulationID;
                if (lookupTrainingLevelID.EditValue != null)
                {
                    SimsObject.SIM_TrainingLevel vTrainingLevel = new SimsObject.SIM_TrainingLevel();
                    vTrainingLevel.TrainingLevelID = lookupTrainingLevelID.EditValueString;
                    if (vTrainingLevel.Get())
                        return vTrainingLevel.RegulationID;
                }
                return null;
            }
        }
        public object SpecialBranchIDEditValue
        {
            get { return lookupSpecialBranchID.EditValue; }
            set { lookupSpecialBranchID.EditValue = value; }
        }
        public Nullable<int> YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }
        public Nullable<int> Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }

        /// <summary>
        /// True only when the training level code is "SC" or "NH".
        /// </summary>
        public bool LaSoCapNghe
        {
            get
            {
                if (lookupTrainingLevelID.EditValue != string.Empty &&
                    (lookupTrainingLevelID.EditValueString == "SC" ||
                     lookupTrainingLevelID.EditValueString == "NH"))
                    return true;
                return false;
            }
        }
        #region Contructors
        /// <summary>
        /// Year and semester passed to the class query in InitClassData. Changing them has no
        /// effect until InitClassData runs again.
        /// </summary>
        Nullable<int> intYearID = null;
        Nullable<int> intSemester = null;

        public UClass()
        {
            InitializeComponent();
        }
        #endregion

        #region Helper
        // Khởi tạo dữ liệu ban đầu cho cáccontrol
        public void InitData()
        {
            // Fills each descriptor lookup through its service, then reloads the class list, which
            // ends by applying the current filter.
            SIM_ScienceService.InitLookUpEdit(lookupScienceID);
            SIM_CourseService.InitLookUpEdit(lookupCourseID);
            SIM_TrainingLevelService.InitLookUpEdit(lookupTrainingLevelID);
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID);
            lookupTrainingType.InitData();
            InitClassData();
        }
        // Lay du lieu cho dropdown lop hoc
        public void InitClassData()
        {
            SimsObject.SIM_Class vClass = new SimsObject.SIM_Class();
            // Classes come from the SIM_Class_SearchCBX procedure, limited by year and semester;
            // null values are passed as they are.
            DataTable dtbClass = vClass.GetDataTable("SIM_Class_SearchCBX", "@YearID", intYearID, "@Semester", intSemester);
            DataRow dr = dtbClass.NewRow();
            // A blank row at the top serves as the empty choice. Its null ClassID is why
            // FilterClass always keeps "ClassID is null" rows.
            dtbClass.Rows.InsertAt(dr, 0);
            lookupClassID.InitData(dtbClass, "--Chọn--",
                "ClassID", "ClassName",
                "ClassID", "Mã lớp",
                "ClassName", "Tên lớp");
            // Reapplies filters so the reloaded list matches the current selections and caller
            // filters.
            FilterClass();
        }
        public void RefrehData()
        {
            // Every service's HaveNewData flag is raised before InitData rebuilds the lookups; F5
            // also comes through here.
            SIM_ScienceService.HaveNewData = true;
            SIM_CourseService.HaveNewData = true;
            SIM_TrainingLevelService.HaveNewData = true;
            SIM_SpecialBranchService.HaveNewData = true;
            SIM_ClassService.HaveNewData = true;
            InitData();
        }
        public void Reset()
        {
            lookupScienceID.EditValue = null;
            lookupCourseID.EditValue = null;
            lookupTrainingLevelID.EditValue = null;
            lookupSpecialBranchID.EditValue = null;
            lookupTrainingType.Reset();
            // The class is cleared last. Clearing the faculty alone leaves the class set when the
            // last loaded class type is Regulation43.
            lookupClassID.EditValue = null;
        }
        /// <summary>
        /// // Kiem tra hop le du lieu lua chon
        /// </summary>
        /// <returns>True: Hợp lệ; False: Không đạt yêu cầu</returns>
        public bool IsValidData()
        {
            // Only the class selection is required; the descriptor lookups may stay empty. On
            // failure the user is warned and focus moves to the class lookup.
            if (lookupClassID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lớp học!");
                lookupClassID.Focus();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// <para> Điều kiện lọc lớp phải kết hợp giữa <see cref="strScienceFilter"/> và <see cref="strClassFilter"/></para>
        /// </summary>
        private void FilterClass()
        {
            // Điều kiện lọc
            string strFilter = strClassFilter;
            // Combines the two caller filters. With ClassFilter "A" and ScienceFilter "B" the
            // result is "(A) And (B)"; either one alone is used as it is.
            if (strScienceFilter != "")
            {
                if (strFilter != "")
                    strFilter = "(" + strFilter + ") And (" + strScienceFilter + ")";
                else
                    strFilter = strScienceFilter;
            }
            // Hợp 
            string strComplex = "1 = 1 ";
            // The expression starts from a true "1 = 1" so each further condition can be appended
            // with "and".
            if (strFilter != null && strFilter != "")
                strComplex += " and (" + strFilter + ") ";
            // Each selected descriptor adds an equality test on its column, with the value quoted
            // as a string.
            if (lookupScienceID.EditValue != null)
                strComplex += " and ScienceID = '" + lookupScienceID.EditValue + "'";
            if (lookupCourseID.EditValue != null)
                strComplex += " and CourseID = '" + lookupCourseID.EditValue + "'";
            if (lookupTrainingLevelID.EditValue != null)
                strComplex += string.Format(" and TrainingLevelID = '{0}'", lookupTrainingLevelID.EditValue);
            if (lookupTrainingType.EditValue != null)
                strComplex += " and TrainingType = '" + lookupTrainingType.EditValue + "'";
            if (lookupSpecialBranchID.EditValue != null)
                strComplex += " and SpecialBranchID = '" + lookupSpecialBranchID.EditValue + "'";
            // strComplex is never empty here, so the result is always wrapped: the blank row and
            // temporary classes stay listed whatever is selected. With faculty X selected and no
            // caller filters it becomes "(1 = 1  and ScienceID = 'X') or ClassID is null or
            // IsTempClass = 1".
            if (strComplex != "")
                strComplex = "(" + strComplex + ") or ClassID is null or IsTempClass = 1";
            lookupClassID.RowFilter = strComplex;
        }
        #endregion
        #region Events

        /// <summary>
        /// Runs on every faculty change, including changes pushed from lookupClassID_Validated.
        /// ScienceChanged is raised only after the class list has been refiltered.
        /// </summary>
        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupScienceID.EditValue == null)
            {
                lookupSpecialBranchID.RowFilter = "";
                // Clearing the faculty lifts the specialization filter and drops the class, except
                // when the last loaded class was Regulation43, whose faculty is never written back
                // from the class.
                if (intClassType != (int)Global.ClassType.Regulation43)
                    lookupClassID.EditValue = null;
            }
            else
            {
                // A chosen faculty limits the specializations to those with its ScienceID.
                lookupSpecialBranchID.RowFilter = "ScienceID = '" + lookupScienceID.EditValueString + "' ";
            }
            // Loc du lieu lop
            FilterClass();
            // Raise event
            if (scienceChangedHandler != null)
                scienceChangedHandler(sender, arg);
        }
        /// <summary>
        /// The course, training level, specialization and training type handlers follow one
        /// pattern. Clearing the value drops the selected class, and any change refilters the class
        /// list.
        /// </summary>
        private void lookupCourseID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupCourseID.EditValue == null)
                lookupClassID.EditValue = null;
            FilterClass();
        }
        private void lookupTrainingLevelID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupTrainingLevelID.EditValue == null)
                lookupClassID.EditValue = null;
            FilterClass();
        }
        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupSpecialBranchID.EditValue == null)
                lookupClassID.EditValue = null;
            FilterClass();
        }
        private void lookupTrainingType_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupTrainingType.EditValue == null)
                lookupClassID.EditValue = null;
            FilterClass();
        }
        private void lookupClassID_EditValueChanged(object sender, EventArgs arg)
        {
        }

        /// <summary>
        /// Xử lý phím nóng trên control
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            // F12 clears every selection and F5 reloads all lookup data. This handler is attached
            // to every lookup except the training-type control.
            if (e.KeyCode == Keys.F12)
                Reset();
            else if (e.KeyCode == Keys.F5)
                RefrehData();
        }
        /// <summary>
        /// Private backing delegates for the public events, invoked directly by the handlers in
        /// this class.
        /// </summary>
        event EditValueChangedDelegate editValueChangedHandler;
        event ScienceChangedDelegate scienceChangedHandler;
        public event EditValueChangedDelegate EditValueChanged
        {
            add { editValueChangedHandler += value; }
            remove { editValueChangedHandler -= value; }
        }
        public event ScienceChangedDelegate ScienceChanged
        {
            add { scienceChangedHandler += value; }
            remove { scienceChangedHandler -= value; }
        }

        #endregion

        private void lookupTypeTraining_EditValueChanged(object sender, EventArgs arg)
        {
           
        }

        /// <summary>
        /// Runs when the class lookup passes validation and also from the ClassIDEditValue setter.
        /// objClassEdit is reset first, so a cleared class leaves no old record behind.
        /// </summary>
        private void lookupClassID_Validated(object sender, EventArgs e)
        {
            objClassEdit = null;
            if(lookupClassID.EditValue != null)
            {
                objClassEdit = new SimsObject.SIM_Class();
                objClassEdit.ClassID = lookupClassID.EditValueString;
                // When Get returns false, the new record stays in objClassEdit and no lookup is
                // changed.
                if(objClassEdit.Get())
                {
                    // Kept for the faculty handler, which checks it when the faculty is cleared
                    // later.
                    intClassType = objClassEdit.ClassType;
                    // Lớp tạm (On the fly)
                    if(!objClassEdit.IsTempClass)
                    {
                        // Ngành nghề
                        if (intClassType != (int)Global.ClassType.Regulation43)
                            lookupScienceID.EditValue = objClassEdit.ScienceID;
                        // Khóa học
                        lookupCourseID.EditValue = objClassEdit.CourseID;
                        // Bậc đào tạo
                        lookupTrainingLevelID.EditValue = objClassEdit.TrainingLevelID;
                        // Hình thức đào tạo
                        lookupTrainingType.EditValue = objClassEdit.TrainingType;
                        // Chuyên ngành
                        lookupSpecialBranchID.EditValue = objClassEdit.SpecialBranchID;
                        // Lớp học: a list set to null above clears the class choice, so set it again
                        lookupClassID.EditValue = objClassEdit.ClassID;
                    }
                }
            }
            // EditValueChanged is raised whether or not a class was found, including when the
            // class was cleared.
            if (editValueChangedHandler != null)
                editValueChangedHandler(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two columns of lookups: faculty, course and specialization at x 0, and training
        /// level, type and class at x 334. The right column is anchored so it stretches with the
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookupScienceID = new UGridLookUpEdit();
            this.lookupCourseID = new UGridLookUpEdit();
            this.lookupTrainingLevelID = new UGridLookUpEdit();
            this.lookupTrainingType = new UTrainingType();
            this.lookupClassID = new UGridLookUpEdit();
            this.lookupSpecialBranchID = new UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 100;
            this.lookupScienceID.EditValue = null;
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.RowFilter = "";
            this.lookupScienceID.Size = new System.Drawing.Size(300, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            this.lookupScienceID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 100;
            this.lookupCourseID.EditValue = null;
            this.lookupCourseID.Location = new System.Drawing.Point(0, 25);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(300, 21);
            this.lookupCourseID.TabIndex = 1;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupCourseID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupCourseID_EditValueChanged);
            this.lookupCourseID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 100;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(334, 0);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingLevelID.TabIndex = 3;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTrainingLevelID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupTrainingLevelID_EditValueChanged);
            this.lookupTrainingLevelID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupTrainingType
            // 
            this.lookupTrainingType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingType.EditorLeft = 100;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(334, 25);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingType.TabIndex = 4;
            this.lookupTrainingType.EditValueChanged += new UTrainingType.EditValueChangedDelegate(this.lookupTrainingType_EditValueChanged);
            // 
            // lookupClassID
            // 
            this.lookupClassID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupClassID.Caption = "Lớp học:";
            this.lookupClassID.DataSource = null;
            this.lookupClassID.EditorLeft = 100;
            this.lookupClassID.EditValue = null;
            this.lookupClassID.Location = new System.Drawing.Point(334, 50);
            this.lookupClassID.Name = "lookupClassID";
            this.lookupClassID.ReadOnly = false;
            this.lookupClassID.RowFilter = "";
            this.lookupClassID.Size = new System.Drawing.Size(300, 21);
            this.lookupClassID.TabIndex = 5;
            this.lookupClassID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupClassID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupClassID_EditValueChanged);
            this.lookupClassID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupClassID.Validated += new System.EventHandler(this.lookupClassID_Validated);
            // 
            // lookupSpecialBranchID
            // 
            this.lookupSpecialBranchID.Caption = "Chuyên ngành:";
            this.lookupSpecialBranchID.DataSource = null;
            this.lookupSpecialBranchID.EditorLeft = 100;
            this.lookupSpecialBranchID.EditValue = null;
            this.lookupSpecialBranchID.Location = new System.Drawing.Point(0, 50);
            this.lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            this.lookupSpecialBranchID.ReadOnly = false;
            this.lookupSpecialBranchID.RowFilter = "";
            this.lookupSpecialBranchID.Size = new System.Drawing.Size(300, 21);
            this.lookupSpecialBranchID.TabIndex = 2;
            this.lookupSpecialBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchID.EditValueChanged += new UGridLookUpEdit.EditValueChangedDelegate(this.lookupSpecialBranchID_EditValueChanged);
            this.lookupSpecialBranchID.Key_Down += new UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // UClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupSpecialBranchID);
            this.Controls.Add(this.lookupClassID);
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupScienceID);
            this.Name = "UClass";
            this.Size = new System.Drawing.Size(639, 74);
            this.ResumeLayout(false);
        }
    }
}
