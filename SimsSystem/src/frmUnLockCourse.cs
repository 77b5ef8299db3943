/*
 * Lets a user pick a course and clear one of its three report lock flags. The course is chosen
 * through uCourse, and each change reloads the course, enables only the button for the highest
 * lock that is set, and shows that state in lblStatus. Clicking an enabled button reads the course
 * again, clears that one flag, records the current user and saves, then reloads the detail so the
 * next lower lock can be cleared. On Load, permission filters are set on uCourse before its data
 * is loaded, and one shared instance is reached through Instance.
 */
using System;
using System.Windows.Forms;
using SimsObject;
using Libs;
using Control;
using Global;

namespace SimsSystem
{
    public partial class frmUnLockCourse : FormBase, IForm
    {
        public frmUnLockCourse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Permission key passed to UserSession to get the office and special-branch filters
        /// applied to uCourse.
        /// </summary>
        public const string PERMISSION_EDIT = "frmUnLockCourse_Edit";
        /// <summary>
        /// When true, the next LoadReferenceData refreshes uCourse instead of initialising it. It
        /// is reset after every load, so only the key-triggered reload refreshes.
        /// </summary>
        bool bolIsRefresh = false;

        #region [ method validate ]

        private bool IsValidEditForm()
        {
            return true;
        }
        #endregion

        #region [ method ] & [ event ]

        /// <summary>
        ///     Check permission
        /// </summary>
        private void CheckPermission()
        {
            string strOfficeFilter = UserSession.GetOfficeFilter(PERMISSION_EDIT);
            string strSpecialBranchFilter = UserSession.GetSpecialBranchFilter(PERMISSION_EDIT);

            uCourse.OfficeFilter = strOfficeFilter;
            uCourse.SpecialBranchFilter = strSpecialBranchFilter;
        }

        /// <summary>
        /// Load reference data
        /// </summary>
        private void LoadReferenceData()
        {
            if (bolIsRefresh)
                uCourse.RefrehData();
            else
                uCourse.InitData();
            bolIsRefresh = false;
        }

        void LoadCourseDetail()
        {
            //Status of report
            btnLock1.Enabled = btnLock2.Enabled = btnLock3.Enabled = false;
            // With no course chosen, or when Get fails, all three buttons stay disabled and
            // lblStatus keeps its previous text.
            if (uCourse.CourseID == null)
                return;
            SIM_Course objCourse = new SIM_Course();
            objCourse.CourseID = uCourse.CourseID;
            if (!objCourse.Get())
                return;

            //Status of report
            if (objCourse.IsLocked3)
            {
                lblStatus.Text = "Đã khoá báo cáo số 3";
                btnLock3.Enabled = true;
            }
            else if (objCourse.IsLocked2)
            {
                lblStatus.Text = "Đã khoá báo cáo số 2";
                btnLock2.Enabled = true;
            }
            else if (objCourse.IsLocked1)
            {
                lblStatus.Text = "Đã khoá báo cáo số 1";
                btnLock1.Enabled = true;
            }
            else
                lblStatus.Text = "Chưa khoá báo cáo số 1";
        }

        /// <summary>
        /// Clears the flag for lockIndex 1, 2 or 3 on a freshly read course and saves it. Any other
        /// index saves with only UpdatedUser changed. Returns false when the read or the save
        /// fails, but only a save failure shows an error.
        /// </summary>
        bool LockCourse(int lockIndex)
        {
            SIM_Course objCourse = new SIM_Course();
            objCourse.CourseID = uCourse.CourseID;
            if (!objCourse.Get())
                return false;
            objCourse.UpdatedUser = UserSession.Username;
            if (lockIndex == 1)
                objCourse.IsLocked1 = false;
            else if (lockIndex == 2)
                objCourse.IsLocked2 = false;
            else if(lockIndex == 3)
                objCourse.IsLocked3 = false ;

            if (!objCourse.Update())
            {
                ErrorManager.Error("Mở khoá dữ liệu bị lỗi!");
                return false;
            }
            return true;
        }
        #endregion

        #region [Form event]
        
        /// <summary>
        /// Form Load
        /// </summary>
        private void frmUnLockCourse_Load(object sender, EventArgs e)
        {
            SetToolTip();
            //Check permission user
            CheckPermission();
            //Load Data
            LoadReferenceData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmUnLockCourse_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 to F5 all reload the course list in refresh mode, F6 and F7 do nothing, and F8
            // and Escape close the form.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                case Keys.F3:
                case Keys.F4:
                case Keys.F5:
                    bolIsRefresh = true;
                    LoadReferenceData();
                    break;
                case Keys.F6:
                case Keys.F7:
                    break;
                case Keys.F8:
                case Keys.Escape:
                    btnClose_Click(sender, null);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Created lazily on first access, so Run always shows the same form object.
        /// </summary>
        private static frmUnLockCourse _instance = null;
        public static frmUnLockCourse Instance
        {
            get
            {
                if (_instance == null) _instance = new frmUnLockCourse();
                return _instance;
            }
        }
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        private void btnLock1_Click(object sender, EventArgs e)
        {
            // Course detail is reloaded only after a successful save, so the buttons and label
            // match the stored lock state.
            if (LockCourse(1))
            {
                MessageManager.Info("Đã mở khoá báo cáo số 1 thành công!");
                LoadCourseDetail();
            }
        }

        private void uCourse_EditValueChanged(object sender, EventArgs arg)
        {
            LoadCourseDetail();
        }

        private void btnLock2_Click(object sender, EventArgs e)
        {
            if (LockCourse(2))
            {
                MessageManager.Info("Đã mở khoá báo cáo số 2 thành công!");
                LoadCourseDetail();
            }
        }

        private void btnLock3_Click(object sender, EventArgs e)
        {
            if (LockCourse(3))
            {
                MessageManager.Info("Đã mở khoá báo cáo số 3 thành công!");
                LoadCourseDetail();
            }
        }
    }
}
