using System;
using SystemObject;
using DevExpress.XtraEditors;
using Libs;
using DeclarationManager.Education;
using Control;
using Service;
using SimsService;
using AccountObject;
using System.Windows.Forms;

namespace StudentManager.StudentCollection
{
    /// <summary>
    /// Chọn đợt tuyển sinh của sinh viên
    /// </summary>
    public partial class UStudentCollectionPeriodCheck : DevExpress.XtraEditors.XtraUserControl
    {
        #region Varible
        private System.ComponentModel.IContainer components = null;
        private int intCollectionType = -1;
        #endregion

        #region Constructor and Destructor
        public UStudentCollectionPeriodCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hủy các tài nguyên đang được sử dụng.
        /// </summary>
        /// <param name="disposing">true nếu các tài nguyên được quản lý cần bị hủy; ngược lại, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Propertise

        /// <summary>
        /// Vị trí của ô nhập liệu
        /// </summary>
        public int EditorLeft
        {
            get
            {
                return lookupStudentCollectionPeriodID.EditorLeft;
            }
            set
            {
                // One value sets the editor offset of both the intake period box and the
                // course/type/level block, so their input columns stay in line.
                lookupStudentCollectionPeriodID.EditorLeft = uCourseTypeLevel.EditorLeft = value;
            }
        }
       
        /// <summary>
        /// Cho biết control chỉ được đọc hay được ghi dữ liệu
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return lookupStudentCollectionPeriodID.ReadOnly;
            }
            set
            {
                // The intake period box and the course/type/level block are locked and unlocked
                // together.
                lookupStudentCollectionPeriodID.ReadOnly = uCourseTypeLevel.ReadOnly = value;
            }
        }

        /// <summary>
        /// MaNghanh
        /// </summary>
        public string CourseIDEditValue
        {
            get
            {
                return uCourseTypeLevel.CourseIDEditValue;
            }
            set
            {                
                uCourseTypeLevel.CourseIDEditValue = value;
            }
        }

        /// <summary>
        /// Bậc đào tạo
        /// </summary>
        public string TrainingLevelIDEditValue
        {
            get
            {
                return uCourseTypeLevel.TrainingLevelIDEditValue;
            }
            set
            {
                uCourseTypeLevel.TrainingLevelIDEditValue = value;
            }
        }

        /// <summary>
        /// Loại đào tạo
        /// </summary>
        public string TrainingTypeEditValue
        {
            get
            {
                return uCourseTypeLevel.TrainingTypeEditValue;
            }
            set
            {
                uCourseTypeLevel.TrainingTypeEditValue = value;
            }
        }

        /// <summary>
        /// Đợt tuyển sinh
        /// </summary>
        public string StudentCollectionPeriodIDEditValue
        {
            get
            {
                // This is read only. It returns the selected list from the checked combo rather
                // than EditValue, so it can carry several periods.
                return lookupStudentCollectionPeriodID.ListID_Seleted;
            }
        }

        /// <summary>
        /// Loại tuyển sinh
        /// </summary>
        public int CollectionType
        {
            get { return intCollectionType; }
            set { intCollectionType = value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Khởi tạo các giá trị ban đầu
        /// </summary>
        public void InitData()
        {
            uCourseTypeLevel.InitData();
            // The course/type/level block is filled first, then the intake period list is bound
            // through the shared service.
            SIM_StudentCollectionPeriodService.InitLookUpEdit(lookupStudentCollectionPeriodID);
        }

        /// <summary>
        /// Cập nhật dữ liệu mới
        /// </summary>
        public void RefrehData()
        {
            uCourseTypeLevel.RefrehData();
            // This flag is raised before rebinding, so the service loads fresh intake periods
            // instead of reusing what it already holds.
            SIM_StudentCollectionPeriodService.HaveNewData = true;
            SIM_StudentCollectionPeriodService.InitLookUpEdit(lookupStudentCollectionPeriodID);
        }
       
        /// <summary>
        /// Đưa giá trị về mặc định
        /// </summary>
        public void Reset()
        {
            uCourseTypeLevel.Reset();
            lookupStudentCollectionPeriodID.EditValue = null;
        }

        /// <summary>
        /// Kiểm tra giá trị trong lookupStudentCollectionPeriodID đúng hay chưa
        /// </summary>
        public bool IsValidData()
        {
            if (!uCourseTypeLevel.IsValidData())
                return false;

            // The course/type/level check runs first. Its own warning and focus win, and the
            // period box is checked only after it passes.
            if (lookupStudentCollectionPeriodID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn đợt tuyển sinh!");
                lookupStudentCollectionPeriodID.Focus();
                return false;
            }            
            return true;
        }

        #endregion



        #region Event
        /// <summary>
        /// Load lại lookupStudentCollectionPeriodID khi thay đổi các giá trị trong  uCourseTypeLevel
        /// </summary>
        private void uCourseTypeLevel_EditValueChanged(object sender, EventArgs arg)
        {
            // Builds a row filter from whichever of training level, training type and course are
            // chosen; unset parts are left out, and when none are set the empty filter is kept.
            string strRowFilter = "";
            if (uCourseTypeLevel.TrainingLevelIDEditValue != null)
                strRowFilter = "and TrainingLevelID = '" + uCourseTypeLevel.TrainingLevelIDEditValue.ToString().Replace("'", "''") + "'";
            if (uCourseTypeLevel.TrainingTypeEditValue != null)
                strRowFilter = strRowFilter + "and TrainingType = '" + uCourseTypeLevel.TrainingTypeEditValue.ToString().Replace("'", "''") + "'";
            if (uCourseTypeLevel.CourseIDEditValue != null)
                strRowFilter = strRowFilter + "and CourseID = '" + uCourseTypeLevel.CourseIDEditValue.ToString().Replace("'", "''") + "'";

            // Every part starts with "and ", so the first four characters are dropped. For
            // example, "and CourseID = 'X'" becomes "CourseID = 'X'".
            if (strRowFilter != "")
                strRowFilter = strRowFilter.Substring(4);
            
            // Only the visible rows of the intake period list change. Periods the user already
            // ticked are not cleared here.
            lookupStudentCollectionPeriodID.RowFilter = strRowFilter;
        }
        #endregion

        #region Action

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// Xử lý nếu thay đổi giá trị trong  lookupStudentCollectionPeriodID
        /// </summary>        
        public event EditValueChangedDelegate EditValueChanged;

        private void lookupStudentCollectionPeriodID_EditValueChanged(object sender, EventArgs arg)
        {
          
        }          

        #endregion
    }
}
