using System;

namespace DeclarationManager.Education
{
    public partial class UScienceCourseTypeLevel : DevExpress.XtraEditors.XtraUserControl
    {
        private string strScienceFilter = "";
        /// <summary>
        /// Cached level record filled by TrainingLevel on first read. It stays null until then, or
        /// after a failed lookup.
        /// </summary>
        private SimsObject.SIM_TrainingLevel objTrainingLevel = null;

        public UScienceCourseTypeLevel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// [Get/Set] Dieu kien Hien thi danh sach khoa
        /// </summary>
        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set { strScienceFilter = value; }
        }
        /// <summary>
        /// Lay chuoi tu tra ve
        /// </summary>
        public string ScienceName
        {
            // Returns an empty string instead of the editor text when no faculty is selected.
            // CourseName and TrainingLevelName follow the same rule.
            get 
            {
                if (this.lookupScienceID.EditValue != null)
                    return this.lookupScienceID.Text;
                else
                    return "";
            }
        }
        /// <summary>
        /// Lay chuoi tu tra ve
        /// </summary>
        public string CourseName
        {
            get
            {
                if (this.lookupCourseID.EditValue != null)
                    return this.lookupCourseID.Text;
                else
                    return "";
            }
        }
        /// <summary>
        /// Lay chuoi tu tra ve
        /// </summary>
        public string TrainingLevelName
        {
            get
            {
                if (this.lookupTrainingLevelID.EditValue != null)
                    return this.lookupTrainingLevelID.Text;
                else
                    return "";
            }
        }
        /// <summary>
        /// [Get/Set] Toa do ben trai cua e_CourseID cũng là cua lookupScienceID
        /// </summary>
        public int EditorLeft
        {
            get { return this.lookupCourseID.EditorLeft; }
            // One value sets both left-column editors so their captions line up. The getter reads
            // the course editor only.
            set { this.lookupCourseID.EditorLeft = this.lookupScienceID.EditorLeft = value; }
        }

        public int EditorLeft2
        {
            get { return this.lookupTrainingLevelID.EditorLeft; }
            // The right column works the same way: level and training type share one editor
            // offset.
            set { this.lookupTrainingLevelID.EditorLeft = this.lookupTrainingType.EditorLeft = value; }
        }

        public int LabelLeft2
        {
            get { return this.lookupTrainingLevelID.Left; }
            // Moves both right-column editors and stretches them to this control's right edge.
            // Example: with this control 639 wide and a value of 334, each becomes 305 wide.
            set
            {
                this.lookupTrainingLevelID.Left = this.lookupTrainingType.Left = value;
                this.lookupTrainingLevelID.Width = this.lookupTrainingType.Width = this.Width - value;
            }
        }
        /// <summary>
        /// [Get/Set] Chieu rong dieu khien
        /// </summary>
        public int EditorWidth1
        {
            get { return this.lookupCourseID.Width; }
            set { this.lookupCourseID.Width = this.lookupScienceID.Width = value; }
        }
        /// <summary>
        /// [Get/Set] Chi doc
        /// </summary>
        public bool ReadOnly
        {
            get { return this.lookupCourseID.ReadOnly; }
            set { this.lookupCourseID.ReadOnly = this.lookupScienceID.ReadOnly = this.lookupTrainingLevelID.ReadOnly = this.lookupTrainingType.ReadOnly = value; }
        }
        /// <summary>
        /// [Get/Set] Gia tri khoa hoc
        /// </summary>
        public string CourseIDEditValue
        {
            get { return this.lookupCourseID.EditValueString; }
            set { this.lookupCourseID.EditValue = value; }
        }
        /// <summary>
        /// [Get/Set] Gia tri khoa
        /// </summary>
        public string ScienceIDEditValue
        {
            get { return this.lookupScienceID.EditValueString; }
            set { this.lookupScienceID.EditValue = value; }
        }
        /// <summary>
        /// [Get/Set] Gia tri bac dao tao
        /// </summary>
        public string TrainingLevelIDEditValue
        {
            get { return this.lookupTrainingLevelID.EditValueString; }
            set { this.lookupTrainingLevelID.EditValue = value; }
        }
        /// <summary>
        /// [Get/Set] Gia tri loai hinh dao tao
        /// </summary>
        public string TrainingTypeEditValue
        {
            get { return this.lookupTrainingType.EditValueString; }
            set { this.lookupTrainingType.EditValue = value; }
        }
        /// <summary>
        /// [Get] Bac dao tao dang chon
        /// </summary>
        public SimsObject.SIM_TrainingLevel TrainingLevel
        {
            // Loads the level from the selected ID and returns that same object on later
            // reads while the same level is selected. If Get() fails, null is returned and the next read
            // tries again. With no level selected the result is null, but the cached object is
            // kept.
            get 
            {
                if (this.lookupTrainingLevelID.EditValue != null)
                {
                    if(objTrainingLevel == null || objTrainingLevel.TrainingLevelID != this.lookupTrainingLevelID.EditValueString)
                    {
                        objTrainingLevel = new SimsObject.SIM_TrainingLevel();
                        objTrainingLevel.TrainingLevelID = this.lookupTrainingLevelID.EditValueString;
                        if (objTrainingLevel.Get() == false)
                            objTrainingLevel = null;
                    }
                    return objTrainingLevel;
                }
                return null;
            }
        }
        /// <summary>
        /// khoi tao giá trị cho các lookupEdit
        /// </summary>
        public void InitData()
        {
            // The faculty list is filtered by ScienceFilter, so set that property before calling
            // this.
            Service.SIM_ScienceService.InitLookUpEdit(this.lookupScienceID, strScienceFilter);
            Service.SIM_CourseService.InitLookUpEdit(this.lookupCourseID);
            Service.SIM_TrainingLevelService.InitLookUpEdit(this.lookupTrainingLevelID);
            lookupTrainingType.InitData();
        }
        /// <summary>
        /// nap lai du lieu
        /// </summary>
        public void RefrehData()
        {
            // The flags are raised before InitData so the InitLookUpEdit calls that follow see
            // them. The training type list is reloaded only through its own InitData.
            Service.SIM_ScienceService.HaveNewData = true;
            Service.SIM_CourseService.HaveNewData = true;
            Service.SIM_TrainingLevelService.HaveNewData = true;
            this.InitData();
        }
        /// <summary>
        /// dat lai gia tri can nhap
        /// </summary>
        public void Reset()
        {
            this.lookupScienceID.EditValue =
                    this.lookupCourseID.EditValue =
                    this.lookupTrainingLevelID.EditValue = null;
            lookupTrainingType.Reset();
        }
        /// <summary>
        /// kiem tra gia tri nhap vao
        /// </summary>
        public bool IsValidData()
        {
            // Checks run in screen order and stop at the first missing choice, which gets the
            // warning and the focus. The training type is checked last by its own rules.
            if (this.lookupScienceID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn khoa!");
                this.lookupScienceID.Focus();
                return false;
            }
            if (this.lookupCourseID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn khóa học!");
                this.lookupCourseID.Focus();
                return false;
            }
            if (this.lookupTrainingLevelID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn bậc đào tạo!");
                this.lookupTrainingLevelID.Focus();
                return false;
            }
            return lookupTrainingType.IsValidData();
        }
        public event EditValueChangedDelegate EditValueChanged;
        public event ScienceEditValueChangedDelegate ScienceEditValueChanged;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void ScienceEditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Shared handler for course, level and training type. The sender is the inner editor, not
        /// this control.
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs arg)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
            // A faculty change raises ScienceEditValueChanged first and EditValueChanged second,
            // so faculty subscribers run before the general ones.
            if(ScienceEditValueChanged != null)
                ScienceEditValueChanged(sender, arg);
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
    }
}
