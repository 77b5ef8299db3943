/*
 * A DevExpress user control that narrows a class choice through a cascade of lookups (faculty,
 * course, training level, training type, branch, special branch, office, year and semester) and
 * then lists the subjects or credit sections for it. Every criterion change runs through
 * FilterClass. In normal mode FilterClass rebuilds the class list's RowFilter, and with the check
 * box ticked it reloads the special-branch subject list instead. Both paths end in
 * LoadSubjectSearch, which rebuilds dtbClassSubject and the subject lookup. Validating a class
 * loads its record and pushes its criteria back into the editors. The fields intYearID,
 * intSemester, intYear, objClassEdit, intClassType and the bolIsPostBack guard are shared by the
 * handlers, and the lookups stay empty until InitData fills them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Control;
using System.Data;
using Service;
using DataAccess;
using Libs;

namespace TrainingPlan.FramePlan
{
    public class UClass1 : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        private Control.UGridLookUpEdit lookupScienceID;
        private Control.UGridLookUpEdit lookupCourseID;
        private Control.UGridLookUpEdit lookupTrainingLevelID;
        private DeclarationManager.Education.UTrainingType lookupTrainingType;
        private Control.UGridLookUpEdit lookupClassID;
        private Control.UGridLookUpEdit lookupSpecialBranchID;
        private Control.UGridLookUpEdit lookupBranchID;
        private Control.UGridLookUpEdit lookupSpecialBranchSubjectID;
        private Control.DgCheckEdit chkIsRegulation43;
        private Control.UGridLookUpEdit lookupOfficeID;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.ULookUpEdit lookupClassSubjectID;

        #region Khai báo các biến riêng
        /// <summary>
        /// Class type value of a Regulation 43 class (Global.ClassType.Regulation43). Classes of
        /// this type keep their faculty independent of the criteria.
        /// </summary>
        private const int ClassTypeRegulation43 = (int)Global.ClassType.Regulation43;

        /// <summary>
        /// Which year of the chosen course the chosen school year is, counted from 1. GetYear sets
        /// it, and it stays null when the course or year is missing or the year falls outside the
        /// course's span.
        /// </summary>
        int? intYear = null;
        /// <summary>
        /// Kept in step with uYearSemester by its change handler. InitClassData and
        /// FilterSpecialBranchSubject pass these values as query parameters.
        /// </summary>
        int? intYearID = null;
        int? intSemester = null;
        /// <summary>
        /// Table behind lookupClassSubjectID, rebuilt by LoadSubjectSearch with a blank row at
        /// index 0. lookupClassSubjectID_Validated looks the chosen row up in it to copy its
        /// office.
        /// </summary>
        DataTable dtbClassSubject = null;
        /// <summary>
        /// Host-supplied filter expressions; FilterClass joins them with And before adding the
        /// criteria conditions.
        /// </summary>
        string strScienceFilter = "";
        string strClassFilter = "";
        string strClassSubjectFilter = "";
        /// <summary>
        /// Record of the class last validated; null after a validation with no class chosen.
        /// </summary>
        SimsObject.SIM_Class objClassEdit = null;
        /// <summary>
        /// Type of the last class that loaded successfully. Clearing the class does not reset it,
        /// so the faculty handler keeps acting on the previous class's type.
        /// </summary>
        int? intClassType = null;

        /// <summary>
        /// Set false while lookupBranchID_EditValueChanged runs, so changes it makes to the
        /// special-branch editor do not run the special-branch handler's body, which would set the
        /// branch again.
        /// </summary>
        bool bolIsPostBack = true;      // Xác định một tham chiếu trả về khi có sự thay đổi về dữ liệu

        #endregion

        #region Định nghĩa các sự kiện cho UClass1
        //Khai báo các sự kiện cho UClass1
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Raised from lookupClassID_Validated after the class record and criteria are refreshed,
        /// not on each keystroke in the class lookup.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;

        //Khi Khoa thay đổi
        public delegate void ScienceChangedDelegate(object sender, EventArgs arg);
        public event ScienceChangedDelegate ScienceChanged;

        //Khi Khóa thay đổi
        public delegate void CourseChangedDelegate(object sender, EventArgs arg);
        public event CourseChangedDelegate CourseChanged;

        //Khi Ngành học thay đổi
        public delegate void BranchChangedDelegate(object sender, EventArgs arg);
        public event BranchChangedDelegate BranchChanged;

        //Khi Chuyên ngành thay đổi
        public delegate void SpecialBranchChangedDelegate(object sender, EventArgs arg);
        public event SpecialBranchChangedDelegate SpecialBranchChanged;

        //Khi Môn học chuyên ngành thay đổi
        public delegate void SpecialBranchSubjectChangedDelegate(object sender, EventArgs arg);
        public event SpecialBranchSubjectChangedDelegate SpecialBranchSubjectChanged;

        //Khi nhấn vào check box theo chế độ 43 hay 44
        public delegate void Regulation43CheckChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Raised after the visible list has been swapped and refiltered.
        /// </summary>
        public event Regulation43CheckChangedDelegate Regulation43CheckChanged;

        //Khi chi nhánh thay đổi
        public delegate void OfficeChangedDelegate(object sender, EventArgs arg);
        public event OfficeChangedDelegate OfficeChanged;

        //Khi Môn học thay đổi
        public delegate void ClassSubjectChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Raised on every value change of the subject or section lookup, including changes made
        /// when its list is rebuilt.
        /// </summary>
        public event ClassSubjectChangedDelegate ClassSubjectChanged;

        //Khi Môn học giá trị thay đổi
        public delegate void ClassSubjectValidatedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Raised after the chosen section's office has been copied into the office lookup.
        /// </summary>
        public event ClassSubjectValidatedDelegate ClassSubjectValidated;
        #endregion
        /// <summary>
        /// Constructor của lớp
        /// </summary>
        public UClass1()
        {
            // Only builds and wires the editors; each DataSource is null until InitData runs.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lookupSpecialBranchSubjectID sits at the same position as lookupClassID and starts
        /// hidden; chkIsRegulation43_CheckedChanged shows one and hides the other.
        /// </summary>
        private void InitializeComponent()
        {
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.lookupClassSubjectID = new Control.ULookUpEdit();
            this.lookupOfficeID = new Control.UGridLookUpEdit();
            this.chkIsRegulation43 = new Control.DgCheckEdit();
            this.lookupBranchID = new Control.UGridLookUpEdit();
            this.lookupSpecialBranchID = new Control.UGridLookUpEdit();
            this.lookupClassID = new Control.UGridLookUpEdit();
            this.lookupTrainingType = new DeclarationManager.Education.UTrainingType();
            this.lookupTrainingLevelID = new Control.UGridLookUpEdit();
            this.lookupCourseID = new Control.UGridLookUpEdit();
            this.lookupScienceID = new Control.UGridLookUpEdit();
            this.lookupSpecialBranchSubjectID = new Control.UGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRegulation43.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // uYearSemester
            // 
            this.uYearSemester.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uYearSemester.EditorLeft = 90;
            this.uYearSemester.Location = new System.Drawing.Point(0, 202);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(245, 46);
            this.uYearSemester.TabIndex = 41;
            this.uYearSemester.YearIDEditValue = null;
            this.uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);
            // 
            // lookupClassSubjectID
            // 
            this.lookupClassSubjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupClassSubjectID.Caption = "Môn học:";
            this.lookupClassSubjectID.DataSource = null;
            this.lookupClassSubjectID.EditorLeft = 90;
            this.lookupClassSubjectID.EditValue = null;
            this.lookupClassSubjectID.Location = new System.Drawing.Point(0, 254);
            this.lookupClassSubjectID.Name = "lookupClassSubjectID";
            this.lookupClassSubjectID.ReadOnly = false;
            this.lookupClassSubjectID.RowFilter = "";
            this.lookupClassSubjectID.Size = new System.Drawing.Size(245, 21);
            this.lookupClassSubjectID.TabIndex = 42;
            this.lookupClassSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lookupClassSubjectID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupClassSubjectID_EditValueChanged);
            this.lookupClassSubjectID.Validated += new System.EventHandler(this.lookupClassSubjectID_Validated);
            // 
            // lookupOfficeID
            // 
            this.lookupOfficeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupOfficeID.Caption = "Chi nhánh:";
            this.lookupOfficeID.DataSource = null;
            this.lookupOfficeID.EditorLeft = 90;
            this.lookupOfficeID.EditValue = null;
            this.lookupOfficeID.EditValueInt32 = null;
            this.lookupOfficeID.EditValueInt64 = null;
            this.lookupOfficeID.EditValueString = null;
            this.lookupOfficeID.EditValueText = "";
            this.lookupOfficeID.Location = new System.Drawing.Point(1, 175);
            this.lookupOfficeID.Name = "lookupOfficeID";
            this.lookupOfficeID.ReadOnly = false;
            this.lookupOfficeID.RowFilter = "";
            this.lookupOfficeID.Size = new System.Drawing.Size(244, 21);
            this.lookupOfficeID.TabIndex = 9;
            this.lookupOfficeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupOfficeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupOfficeID_EditValueChanged);
            // 
            // chkIsRegulation43
            // 
            this.chkIsRegulation43.Location = new System.Drawing.Point(89, 280);
            this.chkIsRegulation43.Name = "chkIsRegulation43";
            this.chkIsRegulation43.Properties.Caption = "Lớp học phần tín chỉ";
            this.chkIsRegulation43.Size = new System.Drawing.Size(134, 19);
            this.chkIsRegulation43.TabIndex = 8;
            this.chkIsRegulation43.CheckedChanged += new System.EventHandler(this.chkIsRegulation43_CheckedChanged);
            // 
            // lookupBranchID
            // 
            this.lookupBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupBranchID.Caption = "Ngành:";
            this.lookupBranchID.DataSource = null;
            this.lookupBranchID.EditorLeft = 90;
            this.lookupBranchID.EditValue = null;
            this.lookupBranchID.EditValueInt32 = null;
            this.lookupBranchID.EditValueInt64 = null;
            this.lookupBranchID.EditValueString = null;
            this.lookupBranchID.EditValueText = "";
            this.lookupBranchID.Location = new System.Drawing.Point(0, 100);
            this.lookupBranchID.Name = "lookupBranchID";
            this.lookupBranchID.ReadOnly = false;
            this.lookupBranchID.RowFilter = "";
            this.lookupBranchID.Size = new System.Drawing.Size(245, 21);
            this.lookupBranchID.TabIndex = 4;
            this.lookupBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupBranchID_EditValueChanged);
            this.lookupBranchID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupSpecialBranchID
            // 
            this.lookupSpecialBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSpecialBranchID.Caption = "Chuyên ngành:";
            this.lookupSpecialBranchID.DataSource = null;
            this.lookupSpecialBranchID.EditorLeft = 90;
            this.lookupSpecialBranchID.EditValue = null;
            this.lookupSpecialBranchID.EditValueInt32 = null;
            this.lookupSpecialBranchID.EditValueInt64 = null;
            this.lookupSpecialBranchID.EditValueString = null;
            this.lookupSpecialBranchID.EditValueText = "";
            this.lookupSpecialBranchID.Location = new System.Drawing.Point(0, 125);
            this.lookupSpecialBranchID.Name = "lookupSpecialBranchID";
            this.lookupSpecialBranchID.ReadOnly = false;
            this.lookupSpecialBranchID.RowFilter = "";
            this.lookupSpecialBranchID.Size = new System.Drawing.Size(245, 21);
            this.lookupSpecialBranchID.TabIndex = 5;
            this.lookupSpecialBranchID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSpecialBranchID_EditValueChanged);
            this.lookupSpecialBranchID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupClassID
            // 
            this.lookupClassID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupClassID.Caption = "Lớp học:";
            this.lookupClassID.DataSource = null;
            this.lookupClassID.EditorLeft = 90;
            this.lookupClassID.EditValue = null;
            this.lookupClassID.EditValueInt32 = null;
            this.lookupClassID.EditValueInt64 = null;
            this.lookupClassID.EditValueString = null;
            this.lookupClassID.EditValueText = "";
            this.lookupClassID.Location = new System.Drawing.Point(0, 150);
            this.lookupClassID.Name = "lookupClassID";
            this.lookupClassID.ReadOnly = false;
            this.lookupClassID.RowFilter = "";
            this.lookupClassID.Size = new System.Drawing.Size(244, 21);
            this.lookupClassID.TabIndex = 6;
            this.lookupClassID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupClassID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupClassID_EditValueChanged);
            this.lookupClassID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupClassID.Validated += new System.EventHandler(this.lookupClassID_Validated);
            // 
            // lookupTrainingType
            // 
            this.lookupTrainingType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingType.EditorLeft = 90;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(0, 75);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(244, 21);
            this.lookupTrainingType.TabIndex = 3;
            this.lookupTrainingType.EditValueChanged += new DeclarationManager.Education.UTrainingType.EditValueChangedDelegate(this.lookupTrainingType_EditValueChanged);
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 90;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.EditValueInt32 = null;
            this.lookupTrainingLevelID.EditValueInt64 = null;
            this.lookupTrainingLevelID.EditValueString = null;
            this.lookupTrainingLevelID.EditValueText = "";
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(0, 50);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(244, 21);
            this.lookupTrainingLevelID.TabIndex = 2;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTrainingLevelID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupTrainingLevelID_EditValueChanged);
            this.lookupTrainingLevelID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 90;
            this.lookupCourseID.EditValue = null;
            this.lookupCourseID.EditValueInt32 = null;
            this.lookupCourseID.EditValueInt64 = null;
            this.lookupCourseID.EditValueString = null;
            this.lookupCourseID.EditValueText = "";
            this.lookupCourseID.Location = new System.Drawing.Point(0, 25);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(245, 21);
            this.lookupCourseID.TabIndex = 1;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupCourseID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupCourseID_EditValueChanged);
            this.lookupCourseID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 90;
            this.lookupScienceID.EditValue = null;
            this.lookupScienceID.EditValueInt32 = null;
            this.lookupScienceID.EditValueInt64 = null;
            this.lookupScienceID.EditValueString = null;
            this.lookupScienceID.EditValueText = "";
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.RowFilter = "";
            this.lookupScienceID.Size = new System.Drawing.Size(245, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            this.lookupScienceID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // lookupSpecialBranchSubjectID
            // 
            this.lookupSpecialBranchSubjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSpecialBranchSubjectID.Caption = "Môn học:";
            this.lookupSpecialBranchSubjectID.DataSource = null;
            this.lookupSpecialBranchSubjectID.EditorLeft = 90;
            this.lookupSpecialBranchSubjectID.EditValue = null;
            this.lookupSpecialBranchSubjectID.EditValueInt32 = null;
            this.lookupSpecialBranchSubjectID.EditValueInt64 = null;
            this.lookupSpecialBranchSubjectID.EditValueString = null;
            this.lookupSpecialBranchSubjectID.EditValueText = "";
            this.lookupSpecialBranchSubjectID.Location = new System.Drawing.Point(0, 150);
            this.lookupSpecialBranchSubjectID.Name = "lookupSpecialBranchSubjectID";
            this.lookupSpecialBranchSubjectID.ReadOnly = false;
            this.lookupSpecialBranchSubjectID.RowFilter = "";
            this.lookupSpecialBranchSubjectID.Size = new System.Drawing.Size(244, 21);
            this.lookupSpecialBranchSubjectID.TabIndex = 7;
            this.lookupSpecialBranchSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSpecialBranchSubjectID.Visible = false;
            this.lookupSpecialBranchSubjectID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSpecialBranchSubjectID_EditValueChanged);
            // 
            // UClass1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uYearSemester);
            this.Controls.Add(this.lookupClassSubjectID);
            this.Controls.Add(this.lookupOfficeID);
            this.Controls.Add(this.chkIsRegulation43);
            this.Controls.Add(this.lookupBranchID);
            this.Controls.Add(this.lookupSpecialBranchID);
            this.Controls.Add(this.lookupClassID);
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupScienceID);
            this.Controls.Add(this.lookupSpecialBranchSubjectID);
            this.Name = "UClass1";
            this.Size = new System.Drawing.Size(245, 302);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRegulation43.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region Định nghĩa các Properties
        /// <summary>
        /// Năm học hiện chọn trong tính năng xếp thời khóa biểu
        /// </summary>
        public int? YearID
        {
            get { return intYearID; }
            // Only stores the value; the class list is not reloaded until InitClassData runs
            // again.
            set { intYearID = value; }
        }
        /// <summary>
        /// Học kỳ hiện chọn trong tính năng xếp thời khóa biểu
        /// </summary>
        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }
        /// <summary>
        /// Danh sách môn học đang nạp cho lớp hiện chọn
        /// </summary>
        public DataTable ClassSubject
        {
            get { return dtbClassSubject; }
            // Replaces the stored table without rebinding lookupClassSubjectID.
            set { dtbClassSubject = value; }
        }
        /// <summary>
        /// Filter Khoa
        /// </summary>
        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set
            {
                // Applied both to the faculty list and, through FilterClass, to the class list.
                strScienceFilter = value;
                lookupScienceID.RowFilter = strScienceFilter;
                FilterClass();
            }
        }
        /// <summary>
        /// Filter Lớp học
        /// </summary>
        public string ClassFilter
        {
            get { return strClassFilter; }
            set
            {
                // Used only by FilterClass in normal mode, where it is combined with
                // ScienceFilter.
                strClassFilter = value;
                FilterClass();
            }
        }
        /// <summary>
        /// Filter Môn học
        /// </summary>
        public string ClassSubjectFilter
        {
            get { return strClassSubjectFilter; }
            set
            {
                strClassSubjectFilter = value;
                // Goes straight to the subject lookup; FilterClass does not read it.
                lookupClassSubjectID.RowFilter = strClassSubjectFilter;
            }
        }

        /// <summary>
        /// Vị trí editor 
        /// </summary>
        public int EditorLeft
        {
            set
            {
                // Aligns the criteria lookups, office and year-semester; the subject and
                // special-branch-subject lookups keep their own EditorLeft.
                lookupCourseID.EditorLeft = lookupScienceID.EditorLeft = lookupBranchID.EditorLeft = lookupSpecialBranchID.EditorLeft =
                    lookupTrainingLevelID.EditorLeft = lookupTrainingType.EditorLeft = lookupClassID.EditorLeft = value;
                lookupSpecialBranchID.EditorLeft = value;
                lookupOfficeID.EditorLeft = value;
                uYearSemester.EditorLeft = value;
            }
            get { return lookupCourseID.EditorLeft; }
        }

        /// <summary>
        /// Setting Control có chỉ đọc không?
        /// </summary>
        public bool ReadOnly
        {
            // Reports the course lookup's state. The setter covers the criteria, office and
            // year-semester editors but not the check box or the subject lookups.
            get { return lookupCourseID.ReadOnly; }
            set
            {
                lookupCourseID.ReadOnly = lookupScienceID.ReadOnly = lookupTrainingLevelID.ReadOnly = lookupTrainingType.ReadOnly = lookupClassID.ReadOnly = lookupSpecialBranchID.ReadOnly = value;
                lookupBranchID.ReadOnly = lookupSpecialBranchID.ReadOnly = lookupOfficeID.ReadOnly = uYearSemester.ReadOnly = value;
            }
        }
        /// <summary>
        /// Khóa
        /// </summary>
        public string CourseIDEditValue
        {
            get { return lookupCourseID.EditValueString; }
            set { lookupCourseID.EditValue = value; }
        }
        /// <summary>
        /// Tên khóa
        /// </summary>
        public string CourseName
        {
            // Empty string rather than stale text when no course is chosen.
            get { return lookupCourseID.EditValue != null ? lookupCourseID.Text : ""; }
        }

        /// <summary>
        /// Khoa
        /// </summary>
        public string ScienceIDEditValue
        {
            get { return lookupScienceID.EditValueString; }
            set { lookupScienceID.EditValue = value; }
        }
        /// <summary>
        /// Tên Khoa
        /// </summary>
        public string ScienceName
        {
            get { return lookupScienceID.EditValue != null ? lookupScienceID.Text : ""; }
        }

        /// <summary>
        /// Bậc đào tạo
        /// </summary>
        public object TrainingLevelIDEditValue
        {
            get { return lookupTrainingLevelID.EditValue; }
            set { lookupTrainingLevelID.EditValue = value; }
        }
        /// <summary>
        /// Tên bậc đào tạo
        /// </summary>
        public string TrainingLevelName
        {
            get { return lookupTrainingLevelID.Text; }
        }

        /// <summary>
        /// Loại hình đào tạo
        /// </summary>
        public string TrainingTypeEditValue
        {
            get { return lookupTrainingType.EditValueString; }
            set { lookupTrainingType.EditValue = value; }
        }
        /// <summary>
        /// Tên loại hình đào tạo
        /// </summary>
        public string TrainingTypeName
        {
            get { return lookupTrainingType.TrainingTypeName; }
        }

        /// <summary>
        /// Lớp học
        /// </summary>
        public string ClassIDEditValue
        {
            get
            {
                // In credit-section mode the class lookup is hidden, so the class comes from the
                // chosen section's record, loaded by its Int32 id.
                if (chkIsRegulation43.Checked)
                {
                    if(this.lookupClassSubjectID.EditValue != null)
                        return new SimsObject.SIM_Class_Subject().Get(this.lookupClassSubjectID.EditValueInt32).ClassID;
                    // No section chosen means no class in this mode.
                    return null;
                }
                else return lookupClassID.EditValueString;
            }
            set
            {
                // Assigning the value then running the validation logic directly makes
                // objClassEdit and the criteria follow the new class. Subscribers to
                // EditValueChanged receive this control as sender and null arguments.
                lookupClassID.EditValue = value;
                lookupClassID_Validated(this, null);
            }
        }
        /// <summary>
        /// Tên lớp học
        /// </summary>
        public string ClassName
        {
            get
            {
                // Reads whichever list is active; returns "" when that list has no choice.
                if (chkIsRegulation43.Checked)
                {
                    if (lookupClassSubjectID.EditValue != null)
                        return lookupClassSubjectID.Text;
                }
                else if (lookupClassID.EditValue != null)
                        return lookupClassID.Text;
                return "";
            }
        }

        /// <summary>
        /// Chi nhánh
        /// </summary>
        public string OfficeIDEditValue
        {
            get { return lookupOfficeID.EditValueString; }
            set { lookupOfficeID.EditValue = value; }
        }
        /// <summary>
        /// Tên chi nhánh
        /// </summary>
        public string OfficeName
        {
            get { return lookupOfficeID.EditValue != null ? lookupOfficeID.Text : ""; }
        }

        /// <summary>
        /// Mã môn học
        /// </summary>
        public long? ClassSubjectIDEditValue
        {
            // Read as Int64 here, while ClassIDEditValue loads the section by its Int32 value.
            get { return lookupClassSubjectID.EditValueInt64; }
            set { lookupClassSubjectID.EditValue = value; }
        }
        /// <summary>
        /// Tên môn học
        /// </summary>
        public string ClassSubjectName
        {
            get { return lookupClassSubjectID.Text; }
        }

        /// <summary>
        /// Thông tin lớp đang hiện hiện tại
        /// </summary>
        public SimsObject.SIM_Class ClassEdit
        {
            get { return objClassEdit; }
            set { objClassEdit = value;}
        }

        /// <summary>
        /// Trả về lớp có phải là lớp ghép hay không
        /// </summary>
        public bool IsCollecting
        {
            get
            {
                // False when no class has been validated.
                return objClassEdit != null ? objClassEdit.IsCollecting : false;
            }
        }

        /// <summary>
        /// Trả về loại lớp
        /// </summary>
        public int? ClassType
        {
            get
            {
                return objClassEdit != null ? objClassEdit.ClassType : null;
            }
        }

        /// <summary>
        /// Trả về quy định
        /// </summary>
        public int? RegulationID
        {
            get
            {
                // The class's own regulation wins only when it is greater than zero. For example,
                // a class with RegulationID 0 falls through to the training level's regulation,
                // and the result is null when no level is chosen or the level does not load.
                if (objClassEdit != null && objClassEdit.RegulationID > 0)
                    return objClassEdit.RegulationID;
                else
                {
                    if (lookupTrainingLevelID.EditValue != null)
                    {
                        SimsObject.SIM_TrainingLevel cTrainingLevel = new SimsObject.SIM_TrainingLevel();
                        cTrainingLevel.TrainingLevelID = lookupTrainingLevelID.EditValueString;
                        if (cTrainingLevel.Get())
                            return cTrainingLevel.RegulationID;
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Trả về lớp có phải là lớp theo chế độ 43 hay không
        /// </summary>
        public bool IsRegulation43OfClass
        {
            get
            {
                // False when no class has been validated, whatever the check box shows.
                return objClassEdit != null ? objClassEdit.IsRegulation43 : false;
            }
        }
        /// <summary>
        /// Ngành học
        /// </summary>
        public string BranchEditValue
        {
            get { return lookupBranchID.EditValueString; }
            set { lookupBranchID.EditValue = value; }
        }
        /// <summary>
        /// Tên ngành học
        /// </summary>
        public string BranchName
        {
            get { return lookupBranchID.Text; }
        }

        /// <summary>
        /// Chuyên ngành
        /// </summary>
        public object SpecialBranchIDEditValue
        {
            get { return lookupSpecialBranchID.EditValue; }
            set { lookupSpecialBranchID.EditValue = value; }
        }
        /// <summary>
        /// Tên chuyên ngành
        /// </summary>
        public string SpecialBranchName
        {
            get { return lookupSpecialBranchID.Text; }
        }

        /// <summary>
        /// ID chuyên ngành mon hoc
        /// </summary>
        public object SpecialBranchSubjectIDEditValue
        {
            get { return lookupSpecialBranchSubjectID.EditValue; }
            set { lookupSpecialBranchSubjectID.EditValue = value; }
        }

        /// <summary>
        /// Ten mon
        /// </summary>
        public string SubjectName
        {
            get { return lookupClassSubjectID.Text; }
        }

        /// <summary>
        /// IsRegulation43
        /// </summary>
        public bool IsRegulation43
        {
            get { return chkIsRegulation43.Checked; }
            set { chkIsRegulation43.Checked = value; }
        }
        /// <summary>
        /// UcontrolChooseYear
        /// </summary>
        public DeclarationManager.Education.UYearSemester UYearSemester
        {
            get { return uYearSemester; }
        }

        /// <summary>
        /// U Control có lớp có phải là chế độ cấp ngh
        /// </summary>
        public bool LaSoCapNghe
        {
            get
            {
                // True only for the training level codes "SC" and "NH"; any other code, or none,
                // gives false.
                if (lookupTrainingLevelID.EditValue != ""
                    && (lookupTrainingLevelID.EditValueString == "SC" || lookupTrainingLevelID.EditValueString == "NH"))
                    return true;
                else
                    return false;
            }
        }
        #endregion
        /// <summary>
        /// Khởi tạo dữ liệu cho Control
        /// </summary>
        public void InitData()
        {
            // Khoa
            SIM_ScienceService.InitLookUpEdit(lookupScienceID);
            // Khóa
            SIM_CourseService.InitLookUpEdit(lookupCourseID);
            // Bậc đào tạo
            SIM_TrainingLevelService.InitLookUpEdit(lookupTrainingLevelID);
            // Ngành học
            SIM_BranchService.InitLookUpEdit(lookupBranchID);
            // Chuyên ngành
            SIM_SpecialBranchService.InitLookUpEdit(lookupSpecialBranchID);
            // Loại hình đào tạo
            lookupTrainingType.InitData();
            // Chi nhánh
            SIM_OfficeService.InitLookUpEdit(lookupOfficeID);
            // Năm học - học kỳ
            uYearSemester.InitData(true);
            // Lớp
            InitClassData();
        }

        /// <summary>
        /// Khởi tạo lại dữ liệu cho CBX Lớp học khi thay đổi năm học - học kỳ
        /// </summary>
        public void InitClassData()
        {
            DataRow rowSelect;

            // Lớp
            DataTable dt = new SimsObject.SIM_Class().GetDataTable("SIM_Class_SearchCBX", "@YearID", intYearID, "@Semester", intSemester);
            // The columns map value, display text and two grid columns for code and name.
            lookupClassID.InitData(dt,
                    "--Chọn--", "ClassID", "ClassName", "ClassID", "Mã lớp", "ClassName", "Tên lớp");

            // The blank row is inserted after binding. Its ClassID is null, so FilterClass's
            // "ClassID is null" clause keeps it visible whatever the criteria.
            rowSelect = dt.NewRow();
            dt.Rows.InsertAt(rowSelect, 0);

            // Applies the current criteria to the newly loaded list.
            FilterClass();
        }

        /// <summary>
        /// Khởi tạo lại datasource cho các control khi có sự thay đổi
        /// </summary>
        public void RefrehData()
        {
            // Every service is flagged before InitData, so the flags are set when each lookup is
            // filled again.
            SIM_ScienceService.HaveNewData =
                SIM_CourseService.HaveNewData =
                SIM_TrainingLevelService.HaveNewData =
                SIM_BranchService.HaveNewData =
                SIM_SpecialBranchService.HaveNewData =
                SIM_ClassService.HaveNewData =
                SIM_OfficeService.HaveNewData =
                SIM_YearService.HaveNewData = true;
            InitData();
        }

        /// <summary>
        /// Xóa trắng dữ liệu
        /// </summary>
        public void Reset()
        {
            // The check box, special-branch subject and subject lookups are not cleared here.
            lookupScienceID.EditValue = null;
            lookupCourseID.EditValue = null;
            lookupTrainingLevelID.EditValue = null;
            lookupBranchID.EditValue = null;
            lookupSpecialBranchID.EditValue = null;
            lookupTrainingType.Reset();
            lookupOfficeID.EditValue = null;
            lookupClassID.EditValue = null;
            uYearSemester.Reset();

            // With the criteria cleared, the class filter keeps only the host filters plus the
            // blank and temporary rows.
            FilterClass();
        }

        /// <summary>
        /// Kiểm tra dữ liệu nhập vào có hợp lệ không
        /// </summary>
        /// <returns></returns>
        public bool IsValidData()
        {
            // Which selection is required depends on the mode. The normal mode needs a class, and
            // credit-section mode needs a chosen section instead.
            if (!chkIsRegulation43.Checked && lookupClassID.EditValue == null)
            {
                // Only the first missing choice is reported and focused.
                MessageManager.Warning("Bạn phải chọn lớp học!");
                lookupClassID.Focus();
                return false;
            }
            else if (chkIsRegulation43.Checked && lookupClassSubjectID.EditValue == null)
            {
                // In credit-section mode a section must be chosen even though the class lookup is
                // hidden.
                MessageManager.Warning("Bạn phải chọn môn học!");
                lookupClassSubjectID.Focus();
                return false;
            }

            return true;
        }

        #region Các hàm riêng
        /// <summary>
        /// Tính năm học thứ mấy của khóa theo năm học hiện chọn
        /// </summary>
        private void GetYear()
        {
            // Reset first so every early exit leaves null. Example: a course with StartYear 5 and
            // FinishYear 8 and intYearID 6 gives 6 - 5 + 1 = 2, while intYearID 9 leaves null.
            intYear = null;
            if (lookupCourseID.EditValue != null && intYearID != null)
            {
                BO.SIM_Course cCourse = new SIM_CourseDAO().Get(lookupCourseID.EditValueString);
                if (intYearID >= cCourse.StartYear && intYearID <= cCourse.FinishYear)
                    intYear = intYearID - cCourse.StartYear + 1;
            }
        }

        /// <summary>
        /// Filter theo môn học chuyên ngành
        /// </summary>
        public void FilterSpecialBranchSubject()
        {
            // All four criteria and both intYear and intSemester are required. intYear only gates
            // the query, and intYearID is what is passed, so a year outside the course's span
            // empties the list.
            if (lookupCourseID.EditValue != null && lookupTrainingLevelID.EditValue != null && lookupTrainingType.EditValue != null && lookupSpecialBranchID.EditValue != null
                && intYear != null && intSemester != null)
            {
                DataTable dtb = new SimsObject.SIM_SpecialBranch_Subject().GetDataTable("SIM_SpecialBranch_Subject_SearchForUClass",
                    "@CourseID", lookupCourseID.EditValue, "@TrainingLevelID", lookupTrainingLevelID.EditValue, "@TrainingType", lookupTrainingType.EditValue,
                    "@SpecialBranchID", lookupSpecialBranchID.EditValue, "@YearID", intYearID, "@Semester", intSemester);
                // A blank row at index 0 serves as the "---Chọn---" entry.
                DataRow rowSelect = dtb.NewRow();
                dtb.Rows.InsertAt(rowSelect, 0);

                if (dtb != null)
                {
                    lookupSpecialBranchSubjectID.InitData(dtb
                        , "---Chọn---", "SpecialBranchSubjectID", "SubjectName", "SubjectID", "Mã môn", "SubjectName", "Tên môn", "TheoryQuantity", "LT",
                        "PracticeQuantity", "TH");
                }
            }
            else
                lookupSpecialBranchSubjectID.DataSource = null;

            // Runs on both branches, so the section list follows any change to the special-branch
            // subject list.
            LoadSubjectSearch();
        }

        /// <summary>
        /// Filter Lớp học
        /// </summary>
        private void FilterClass()
        {
            // In credit-section mode the class lookup's RowFilter is left as it was, because that
            // lookup is hidden.
            if (chkIsRegulation43.Checked)  // nếu là lớp theo ngành học
            {
                FilterSpecialBranchSubject();
            }
            else  // nếu là lớp không theo ngành học
            {
                // Host filters are combined in parentheses. For example, ClassFilter "A" and
                // ScienceFilter "B" give "(A) And (B)", and with only B set the result is "B".
                string strFilter = strClassFilter;
                if (strScienceFilter != "")
                {
                    if (strFilter != "")
                        strFilter = "(" + strFilter + ") And (" + strScienceFilter + ")";
                    else strFilter = strScienceFilter;
                }

                // A neutral start lets every later condition be appended with " and " regardless
                // of which ones apply.
                string strRowFilter = "1 = 1 ";

                if (strFilter != null && strFilter != "")
                    strRowFilter += " and (" + strFilter + ") ";

                // Each chosen criterion adds an equality test with its value in single quotes. For
                // example, faculty X alone yields "1 = 1  and ScienceID = 'X'".
                if (lookupScienceID.EditValue != null)
                    strRowFilter += " and ScienceID = '" + lookupScienceID.EditValueString + "'";

                if (lookupCourseID.EditValue != null)
                    strRowFilter += " and CourseID = '" + lookupCourseID.EditValueString + "'";

                if (lookupTrainingLevelID.EditValue != null)
                    strRowFilter += " and TrainingLevelID = '" + lookupTrainingLevelID.EditValueString + "'";

                if (lookupTrainingType.EditValue != null)
                    strRowFilter += " and TrainingType = '" + lookupTrainingType.EditValueString + "'";

                if (lookupBranchID.EditValue != null)
                    strRowFilter += " and BranchID = '" + lookupBranchID.EditValueString + "'";

                if (lookupSpecialBranchID.EditValue != null)
                    strRowFilter += " and SpecialBranchID = '" + lookupSpecialBranchID.EditValueString + "'";

                if (lookupOfficeID.EditValue != null)
                    strRowFilter += " and OfficeID ='" + lookupOfficeID.EditValueString + "'";

                // The string is not empty at this point, so it is always wrapped. Rows pass when
                // they match every criterion, when they are the blank top row with a null ClassID,
                // or when they are temporary classes.
                if (strRowFilter != "")
                    strRowFilter = "(" + strRowFilter + ") or ClassID is null or IsTempClass = 1";

                lookupClassID.RowFilter = strRowFilter;

                // The subject list depends on the class, so it is reloaded after the class filter
                // changes.
                LoadSubjectSearch();
            }
        }

        /// <summary>
        /// Nạp lại môn học sinh viên tìm kiếm
        /// </summary>
        private void LoadSubjectSearch()
        {
            // Without both a year and a semester in the editor nothing is rebuilt, and the subject
            // list keeps its previous contents.
            if (uYearSemester.YearIDEditValue != null && uYearSemester.SemesterEditValue != null)
            {
                DataRow rowSelect;

                if (chkIsRegulation43.Checked)
                {
                    // The same lookup lists credit sections in this mode, so only its caption and
                    // columns change.
                    lookupClassSubjectID.Caption = "Lớp học phần:";
                    // Nếu Môn học không rỗng
                    if (lookupSpecialBranchSubjectID.EditValue != null)
                    {
                        // Sections of the chosen special-branch subject in the chosen year,
                        // semester and office; the office value may be null.
                        dtbClassSubject = new SimsObject.SIM_Class_Subject().SearchList43("@SpecialBranchSubjectID"
                            , lookupSpecialBranchSubjectID.EditValue, "@YearID"
                            , uYearSemester.YearIDEditValue, "@Semester"
                            , uYearSemester.SemesterEditValue, "@OfficeID", lookupOfficeID.EditValue);

                        // A blank row at index 0 serves as the "--Chọn--" entry.
                        rowSelect = dtbClassSubject.NewRow();
                        dtbClassSubject.Rows.InsertAt(rowSelect, 0);
                        
                        // Môn học
                        lookupClassSubjectID.InitData(dtbClassSubject, "--Chọn--", "ClassSubjectID", "ClassName", "ClassName", "Tên nhóm", "ClassShortName", "Tên viết tắt",
                            "GroupSmallClass", "Thứ tự nhóm", "UnitText", "ĐVHT", "TheoryQuantity", "LT", "PracticeQuantity", "TH");
                    }
                    else
                        lookupClassSubjectID.DataSource = null;
                    
                }
                else
                {
                    lookupClassSubjectID.Caption = "Môn học:";
                    // Nếu lớp học rỗng hoặc năm hay học kỳ rỗng thì sẽ bỏ qua
                    if (lookupClassID.EditValue == null || !uYearSemester.YearIDEditValueInt32.HasValue || !uYearSemester.SemesterEditValueInt32.HasValue)
                    {
                        // Clone copies the schema without rows, so the lookup keeps its columns
                        // and shows only the blank row.
                        dtbClassSubject = SIM_Class_SubjectService.Table.Clone();
                    }
                    else
                        dtbClassSubject = new SimsObject.SIM_Class_Subject().Search("@ClassID", lookupClassID.EditValue, "@YearID", uYearSemester.YearIDEditValueInt32, "@Semester",
                            uYearSemester.SemesterEditValueInt32, "@IsOnlyForScheduling", 0);

                    // The blank top row is added in both cases, including the empty clone.
                    rowSelect = dtbClassSubject.NewRow();
                    dtbClassSubject.Rows.InsertAt(rowSelect, 0);

                    // Môn học
                    lookupClassSubjectID.InitData(dtbClassSubject, "--Chọn--", "ClassSubjectID", "SubjectName", "SubjectID",
                        "Mã môn", "SubjectName", "Tên môn", "TheoryQuantity", "Lý thuyết", "PracticeQuantity", "Thực hành");
                }
            }
            
        }
        #endregion

        #region Định nghĩa các sự kiện cho control
        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupScienceID.EditValue == null)
            {
                // With no faculty chosen, the branch and special-branch lists are unfiltered.
                lookupBranchID.RowFilter = lookupSpecialBranchID.RowFilter = "";
                // A class of type ClassTypeRegulation43 keeps its selection when the faculty is
                // cleared. This matches lookupClassID_Validated, which never pushes a faculty for
                // that type.
                if (intClassType != ClassTypeRegulation43)
                {
                    lookupClassID.EditValue = null;
                    lookupSpecialBranchSubjectID.EditValue = null;
                }
            }
            else
            {
                // Both lists are narrowed to the chosen faculty; the special-branch list is also
                // narrowed by branch in the branch handler.
                lookupBranchID.RowFilter = lookupSpecialBranchID.RowFilter="ScienceID = '" + lookupScienceID.EditValueString + "' ";
            }
            FilterClass();

            // Subscribers are notified after the lists are refiltered.
            if (ScienceChanged != null)
                ScienceChanged(sender, arg);
        }
        private void lookupCourseID_EditValueChanged(object sender, EventArgs arg)
        {
            // Runs before FilterClass because in credit-section mode FilterSpecialBranchSubject is
            // gated on intYear.
            GetYear();
            if (lookupCourseID.EditValue == null)
            {
                // A cleared course also clears the class and the special-branch subject.
                lookupClassID.EditValue = null;
                lookupSpecialBranchSubjectID.EditValue = null;
            }
            FilterClass();

            if (CourseChanged != null)
                CourseChanged(sender, arg);
        }
        private void lookupTrainingLevelID_EditValueChanged(object sender, EventArgs arg)
        {
            // This handler raises no event of its own.
            if (lookupTrainingLevelID.EditValue == null)
            {
                lookupClassID.EditValue = null;
                lookupSpecialBranchSubjectID.EditValue = null;
            }
            FilterClass();
        }
        private void lookupBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // Raised before any change to the special-branch editor and restored at the end, so
            // the special-branch handler skips whatever this method triggers.
            bolIsPostBack = false;
            string strFilter = "";
            if (lookupBranchID.EditValue != null)
            {
                // An empty-string value leaves the filter empty, so every special branch is
                // listed.
                if (lookupBranchID.EditValue.ToString() != "")
                    strFilter = "BranchID = '" + lookupBranchID.EditValue.ToString() + "'";
            }
            else
            {
                // A cleared branch clears its dependent choices.
                lookupSpecialBranchID.EditValue = null;
                lookupClassID.EditValue = null;
                lookupSpecialBranchSubjectID.EditValue = null;
            }
            // The filter is applied even when empty, which undoes an earlier branch filter.
            lookupSpecialBranchID.RowFilter = strFilter;
            FilterClass();

            if (BranchChanged != null)
                BranchChanged(sender, arg);

            bolIsPostBack = true;
        }
        private void lookupSpecialBranchID_EditValueChanged(object sender, EventArgs arg)
        {
            // Skipped while the branch handler is running.
            if (bolIsPostBack)
            {
                if (lookupSpecialBranchID.EditValue == null)
                {
                    lookupClassID.EditValue = null;
                    lookupSpecialBranchSubjectID.EditValue = null;
                }
                else
                {
                    // Looks up the chosen special branch in the service table and selects its
                    // parent branch. Any branch change this causes runs with the guard off, so
                    // this handler is not re-entered from there.
                    DataRow[] row = SIM_SpecialBranchService.Table.Select("SpecialBranchID = '" + lookupSpecialBranchID.EditValue.ToString() + "'");
                    if (row != null && row.Length > 0)
                        lookupBranchID.EditValue = row[0]["BranchID"];
                }

                FilterClass();

                if (SpecialBranchChanged != null)
                    SpecialBranchChanged(sender, arg);
            }
        }
        private void lookupTrainingType_EditValueChanged(object sender, EventArgs arg)
        {
            // Like the training level handler, this one raises no event.
            if (lookupTrainingType.EditValue == null)
            {
                lookupClassID.EditValue = null;
                lookupSpecialBranchSubjectID.EditValue = null;
            }
            FilterClass();
        }

        private void chkIsRegulation43_CheckedChanged(object sender, EventArgs e)
        {
            // Credit-section mode shows the special-branch subject list in place of the class list
            // and reloads it.
            if (chkIsRegulation43.Checked)
            {
                lookupSpecialBranchSubjectID.Visible = true;
                lookupClassID.Visible = false;
                FilterSpecialBranchSubject();
            }
            else
            {
                // Normal mode restores the class list and its filter.
                lookupSpecialBranchSubjectID.Visible = false;
                lookupClassID.Visible = true;
                FilterClass();
            }

            if (Regulation43CheckChanged != null)
                Regulation43CheckChanged(sender, e);
        }

        private void lookupSpecialBranchSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            // Subscribers are notified before the section list is reloaded.
            if (SpecialBranchSubjectChanged != null)
                SpecialBranchSubjectChanged(sender, arg);

            LoadSubjectSearch();
        }
        private void lookupOfficeID_EditValueChanged(object sender, EventArgs arg)
        {
            // A cleared office clears the class and the subject, but not the special-branch
            // subject.
            if (lookupOfficeID.EditValue == null)
            {
                lookupClassID.EditValue = null;
                lookupClassSubjectID.EditValue = null;
            }
            FilterClass();

            if (OfficeChanged != null)
                OfficeChanged(sender, arg);
        }
        #endregion

        /// <summary>
        /// Attached to the faculty, course, level, branch, special branch and class lookups; F12
        /// clears the criteria and F5 reloads every list.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) // Xóa ô lọc text
                this.Reset();
            else if (e.KeyCode == Keys.F5)  // Nạp lại dữ liệu theo ý muốn
                this.RefrehData();
        }

        private void lookupClassID_Validated(object sender, EventArgs e)
        {
            // Cleared first so that an empty choice leaves no previous class behind.
            objClassEdit = null;
            if (this.lookupClassID.EditValue != null)
            {
                objClassEdit = new SimsObject.SIM_Class();
                objClassEdit.ClassID = this.lookupClassID.EditValueString;
                if (objClassEdit.Get())
                {
                    // Updated only when the record loads.
                    intClassType = objClassEdit.ClassType;

                    // Temporary classes do not push their criteria into the editors.
                    if (!objClassEdit.IsTempClass)
                    {
                        // Classes of the Regulation 43 type leave the faculty as it is.
                        if (intClassType != ClassTypeRegulation43)
                            lookupScienceID.EditValue = objClassEdit.ScienceID;
                        lookupCourseID.EditValue = objClassEdit.CourseID;
                        lookupTrainingLevelID.EditValue = objClassEdit.TrainingLevelID;
                        lookupTrainingType.EditValue = objClassEdit.TrainingType;
                        lookupSpecialBranchID.EditValue = objClassEdit.SpecialBranchID;
                        lookupOfficeID.EditValue = objClassEdit.OfficeID;
                        // Lớp học: a list set to null above clears the class choice, so set it again
                        lookupClassID.EditValue = objClassEdit.ClassID;
                    }
                }
            }

            // Raised even when no class is chosen or the record does not load.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        private void lookupClassID_EditValueChanged(object sender,EventArgs arg)
        {
            // The subject list depends on the chosen class.
            LoadSubjectSearch();
        }

        //Year Semester
        private void uYearSemester_EditValueChanged(object sender,EventArgs arg)
        {
            bool bolIsReIni;
            // In normal mode the class list is reloaded only when the year or semester really
            // changed. For example, stored year 3 semester 1 against the editor's year 3 semester
            // 2 gives false, so InitClassData runs. Credit-section mode never reloads the list
            // here.
            if (!chkIsRegulation43.Checked)
                bolIsReIni = intYearID == uYearSemester.YearIDEditValueInt32 && intSemester == uYearSemester.SemesterEditValueInt32;
            else
                bolIsReIni = true;

            // Stored before InitClassData because that method queries with these fields.
            intYearID = uYearSemester.YearIDEditValueInt32;
            intSemester = uYearSemester.SemesterEditValueInt32;

            if (!bolIsReIni)
                InitClassData();
            // GetYear must run before FilterSpecialBranchSubject, which needs the new intYear.
            GetYear();
            FilterSpecialBranchSubject();
            LoadSubjectSearch();
        }

        private void lookupClassSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            // Forwards every change of the subject lookup to the host.
            if (ClassSubjectChanged != null)
                this.ClassSubjectChanged(sender, arg);
        }

        private void lookupClassSubjectID_Validated(object sender, EventArgs e)
        {
            if (this.lookupClassSubjectID.EditValue != null)
            {
                // The numeric ClassSubjectID is matched without quotes; the chosen section's
                // office is copied into the office lookup.
                DataRow[] rows = dtbClassSubject.Select("ClassSubjectID=" + this.lookupClassSubjectID.EditValueString);
                if (rows.Length > 0)
                    this.lookupOfficeID.EditValue = rows[0]["OfficeID"];
            }

            // Raised whether or not a section is chosen.
            if (this.ClassSubjectValidated != null)
                this.ClassSubjectValidated(sender, e);
        }
    
        #region Hồ sơ học viên (StudentManager frmStudentEdit, frmReviewStudentList)
        /// <summary>
        /// Cache for CourseEdit, replaced when the chosen course id changes.
        /// </summary>
        SimsObject.SIM_Course objCourseEdit = null;
        /// <summary>
        /// The chosen course as the course object numbers it; null for none or a code that is no number.
        /// </summary>
        public int? CourseID
        {
            // The course code is parsed as an integer: "12" gives 12, while an empty value or
            // "K12" gives null.
            get { int id; return int.TryParse(lookupCourseID.EditValueString, out id) ? id : (int?)null; }
            // Setting null clears the choice; any other value is written as its decimal string.
            set { lookupCourseID.EditValue = value == null ? null : value.ToString(); }
        }
        /// <summary>
        /// The chosen course, loaded again whenever the choice has changed since the last read.
        /// </summary>
        public SimsObject.SIM_Course CourseEdit
        {
            get
            {
                // Reloads when nothing is cached or the chosen id differs. The result of Get is
                // not checked, so a course that fails to load is still cached with its id.
                if (objCourseEdit == null || objCourseEdit.CourseID != CourseID)
                {
                    objCourseEdit = new SimsObject.SIM_Course();
                    objCourseEdit.CourseID = CourseID;
                    objCourseEdit.Get();
                }
                return objCourseEdit;
            }
        }
        public int? OfficeID
        {
            // Parsed the same way as CourseID; a value that is not a number gives null.
            get { int id; return int.TryParse(lookupOfficeID.EditValueString, out id) ? id : (int?)null; }
            set { lookupOfficeID.EditValue = value == null ? null : value.ToString(); }
        }
        public string OfficeFilter
        {
            // Reads and writes the office lookup's own RowFilter; FilterClass does not use it.
            get { return lookupOfficeID.RowFilter; }
            set { lookupOfficeID.RowFilter = value; }
        }
        public bool IsCCCM
        {
            // Goes through CourseEdit, so reading it may load the course record.
            get { return CourseEdit.IsCCCM; }
        }
        #endregion
    }
}
