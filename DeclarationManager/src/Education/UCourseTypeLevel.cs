using System.Windows.Forms;
using System;
using Control;
using Libs;
using Service;
using SimsObject;

namespace DeclarationManager.Education
{
    /// <summary>
    /// Khoa, boc dao tao, hinh thuc dao tao
    /// </summary>
    public partial class UCourseTypeLevel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Ngành học
        /// </summary>
        private string strScienceFilter = "";

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        private SIM_TrainingLevel objTrainingLevel = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public UCourseTypeLevel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Điều kiện lọc chuyên ngành
        /// </summary>
        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set { strScienceFilter = value; }
        }

        public int EditorLeft
        {
            get { return this.lookupCourseID.EditorLeft; }
            set
            {
                // Chained assignment gives all three editors the same left offset so their
                // captions line up; the getter reads only the course editor.
                int nEdit = lookupCourseID.EditorLeft =
                lookupTrainingLevelID.EditorLeft =
                lookupTrainingType.EditorLeft = value;
            }
        }

        /// <summary>
        /// Hiện chỉ lên giao diện, không cho edit
        /// </summary>
        public bool ReadOnly
        {
            get { return this.lookupCourseID.ReadOnly; }
            set
            {
                // The three editors are always set together, so reading the course editor stands
                // for the whole control.
                bool bFlag = lookupCourseID.ReadOnly =
                lookupTrainingLevelID.ReadOnly =
                lookupTrainingType.ReadOnly = value;
            }
        }

        /// <summary>
        /// Key khóa học truyền qua UI
        /// </summary>
        public string CourseIDEditValue
        {
            get { return this.lookupCourseID.EditValueString; }
            set 
            {
                this.lookupCourseID.EditValue = value;
            }
        }

        /// <summary>
        /// Tên khóa học lấy ra từ UI
        /// </summary>
        public string CourseName
        {
            // Text is the shown name, so it may be empty while nothing is chosen.
            get { return this.lookupCourseID.Text; }
        }

        /// <summary>
        /// Key Bậc đào tạo truyền qua UI
        /// </summary>
        public string TrainingLevelIDEditValue
        {
            get { return this.lookupTrainingLevelID.EditValueString; }
            set 
            {
                this.lookupTrainingLevelID.EditValue = value;
            }
        }

        /// <summary>
        /// Tên bậc đào tạo lấy ra từ UI
        /// </summary>
        public string TrainingLevelName
        {
            get { return this.lookupTrainingLevelID.Text; }
        }

        /// <summary>
        /// Key Hình thức đào tạo truyền qua UI
        /// </summary>
        public string TrainingTypeEditValue
        {
            get { return this.lookupTrainingType.EditValueString; }
            set { this.lookupTrainingType.EditValue = value; }
        }

        /// <summary>
        /// Tên hình thức đào tạo truyền qua UI
        /// </summary>
        public string TrainingTypeName
        {
            get { return this.lookupTrainingType.TrainingTypeName; }
        }

        /// <summary>
        /// object Bậc đào tạo truyền qua UI
        /// </summary>
        public SIM_TrainingLevel TrainingLevel
        {
            get 
            {
                // With no level chosen this returns null even if an earlier record is cached.
                if (lookupTrainingLevelID.EditValue != null)
                {
                    // The record is loaded once per chosen level and kept; a failed Get() stores
                    // null, so each later read tries to load again.
                    if (objTrainingLevel == null)
                    {
                        objTrainingLevel = new SIM_TrainingLevel();
                        objTrainingLevel.TrainingLevelID = lookupTrainingLevelID.EditValueString;
                        if (objTrainingLevel.Get() == false)
                            objTrainingLevel = null;
                    }
                    return objTrainingLevel;
                }

                return null;
            }
        }

        /// <summary>
        /// Load data
        /// </summary>
        public void InitData()
        {
            //Khoi tao combo CourseID
            SIM_CourseService.InitLookUpEdit(lookupCourseID);
            //Khoi tao combo TrainingLevelID
            SIM_TrainingLevelService.InitLookUpEdit(lookupTrainingLevelID);
            //Khoi tao combo TrainingType
            lookupTrainingType.InitData();
        }

        /// <summary>
        /// Refresh data
        /// </summary>
        public void RefrehData()
        {
            // Raising these flags before InitData makes the services fill the lists again instead
            // of reusing what they hold; the science flag is raised as well although this control
            // has no science list.
            SIM_ScienceService.HaveNewData = true;
            SIM_CourseService.HaveNewData = true;
            SIM_TrainingLevelService.HaveNewData = true;
            InitData();
        }

        /// <summary>
        /// Reset control
        /// </summary>
        public void Reset()
        {
            this.lookupCourseID.EditValue = null;
            this.lookupTrainingLevelID.EditValue = null;
            // The training mode editor is cleared by its own Reset rather than by setting
            // EditValue.
            this.lookupTrainingType.Reset();
        }

        /// <summary>
        /// Kiem tra tinh hop le du lieu
        /// </summary>
        public bool IsValidData()
        {
            // The checks run in screen order and stop at the first gap, which gets the focus; the
            // training mode is checked only after course and level are set.
            if (this.lookupCourseID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khóa học!");
                this.lookupCourseID.Focus();
                return false;
            }

            if (this.lookupTrainingLevelID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn bậc đào tạo!");
                this.lookupTrainingLevelID.Focus();
                return false;
            }

            // The training mode editor does its own check and shows its own message.
            return this.lookupTrainingType.IsValidData();
        }

        public event EditValueChangedDelegate EditValueChanged;

        private void lookup_EditValueChanged(object sender, EventArgs arg)
        {
            // One event reports changes from all three editors; sender tells which one changed.
            if (this.EditValueChanged != null)
                this.EditValueChanged(sender, arg);
        }

        /// <summary>
        /// Any change of level drops the cached record, so the next read of TrainingLevel reloads
        /// the new level; without this it would keep returning the previous one.
        /// </summary>
        private void lookupTrainingLevelID_EditValueChanged(object sender, EventArgs arg)
        {
            objTrainingLevel = null;
            if (this.EditValueChanged != null)
                this.EditValueChanged(sender, arg);
        }
    }
}
