/*
 * Lets a user pick a course in uCourse and set its three report-lock flags one at a time. The
 * course list is narrowed by the office and branch filters that the user session returns for
 * PERMISSION_EDIT. Each change of course calls LoadCourseDetail, which reads the stored course and
 * enables only the next lock button in the order 1, 2, 3. Each lock button goes through
 * LockCourse, which needs the confirm box ticked and a Yes answer, reloads the course, sets one
 * flag and saves it. After a successful save, the detail is reloaded so the following button
 * becomes available.
 */
using System;
using System.Windows.Forms;
using SimsObject;
using Libs;
using Control;
using Global;

namespace SimsSystem
{
    public partial class frmLockCourse : FormBase, IForm
    {
        #region Singleton instance
        private static frmLockCourse _instance = null;

        /// <summary>
        /// Builds the form on the first read and returns that same object on every later read.
        /// </summary>
        public static frmLockCourse Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmLockCourse();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        /// <summary>
        /// Key passed to both UserSession filter lookups in CheckPermission.
        /// </summary>
        public const string PERMISSION_EDIT = "frmLockCourse_Edit";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only the F2–F5 key handler sets this to true; LoadReferenceData clears it after use, so
        /// later loads run InitData again unless a key sets it.
        /// </summary>
        private bool bolIsRefresh = false;

        #region Form methods
        public frmLockCourse()
        {
            InitializeComponent();
        }
        #endregion

        private bool IsValidEditForm()
        {

            return true;
        }

        private void CheckPermission()
        {
            string officeId = Libs.UserSession.GetOfficeFilter(PERMISSION_EDIT);
            string branchId = Libs.UserSession.GetSpecialBranchFilter(PERMISSION_EDIT);
            uCourse.OfficeFilter = officeId;
            uCourse.SpecialBranchFilter = branchId;
        }

        /// <summary>
        /// On a refresh key, RefrehData is called on the already initialised control; otherwise
        /// InitData is called.
        /// </summary>
        private void LoadReferenceData()
        {
            if (bolIsRefresh)
                uCourse.RefrehData();
            else
                uCourse.InitData();
            bolIsRefresh = false;
        }

        /// <summary>
        /// Disables all three buttons and clears the confirm box before any early return, so a
        /// missing course or a failed Get leaves nothing lockable. In that case lblStatus keeps its
        /// previous text.
        /// </summary>
        private void LoadCourseDetail()
        {
            btnLock1.Enabled = btnLock2.Enabled = btnLock3.Enabled = false;
            chkConfirm.Checked = false;

            if (uCourse.CourseID == null) return;

            SIM_Course objCourse = new SIM_Course();
            objCourse.CourseID = uCourse.CourseID;
            if (!objCourse.Get())
                return;

            // Flags are tested from highest to lowest. For example, with IsLocked1 and IsLocked2
            // set, the status shows report 2 and only btnLock3 is enabled. With IsLocked3 set, no
            // button is enabled.
            if (objCourse.IsLocked3)
            {
                lblStatus.Text = "Đã khoá báo cáo số 3";
                return;
            }

            if (objCourse.IsLocked2)
            {
                lblStatus.Text = "Đã khoá báo cáo số 2";
                btnLock3.Enabled = true;
                return;
            }

            if (objCourse.IsLocked1)
            {
                lblStatus.Text = "Đã khoá báo cáo số 1";
                btnLock2.Enabled = true;
                return;
            }

            lblStatus.Text = "Chưa khoá báo cáo số 1";
            btnLock1.Enabled = true;
        }

        #region Database methods
        /// <summary>
        /// Returns true only when Update succeeds. It returns false for an unticked box, a No
        /// answer, a failed Get, an already-set flag or a failed Update.
        /// </summary>
        private bool LockCourse(int lockIndex)
        {
            bool bolIsConfirm = chkConfirm.Checked;
            if (!bolIsConfirm)
            {
                MessageManager.Warning("Bạn phải tick chọn xác nhận khoá báo cáo!");
                chkConfirm.Focus();
                return false;
            }

            if (MessageManager.Confirm("Sau khi khoá báo cáo, dữ liệu sẽ được khoá lại và không thể chính sửa! Bạn vẫn muốn khoá báo cáo số " + lockIndex + "?")
                == System.Windows.Forms.DialogResult.Yes)
            {
                // The course is read again here so the already-locked checks use the stored state,
                // not the state from when the button was enabled.
                SIM_Course objCourse = new SIM_Course();
                objCourse.CourseID = uCourse.CourseID;
                if (!objCourse.Get())
                    return false;

                if(objCourse.IsLocked1 && lockIndex == 1)
                {
                    MessageManager.Error("Báo cáo số 1 đã bị khoá!");
                    return false;
                }

                if (objCourse.IsLocked2 && lockIndex == 2)
                {
                    MessageManager.Error("Báo cáo số 2 đã bị khoá!");
                    return false;
                }

                if (objCourse.IsLocked3 && lockIndex == 3)
                {
                    MessageManager.Error("Báo cáo số 3 đã bị khoá!");
                    return false;
                }

                // Only the flag for lockIndex is set; the other two keep the values just loaded.
                objCourse.UpdatedUser = Libs.UserSession.Username;
                if (lockIndex == 1) objCourse.IsLocked1 = true;
                else if (lockIndex == 2) objCourse.IsLocked2 = true;
                else if (lockIndex == 3) objCourse.IsLocked3 = true;

                if (!objCourse.Update())
                {
                    ErrorManager.Error("Khoá dữ liệu bị lỗi!");
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Control events
        private void frmLockCourse_Load(object sender, EventArgs e)
        {
            SetToolTip();
            // The office and branch filters are set before uCourse loads, so no course outside
            // them is shown or picked as the default.
            CheckPermission();
            LoadReferenceData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmLockCourse_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses the form's KeyPreview so these keys act whichever control has focus. F2–F5
            // reload the course list, F6 and F7 do nothing, and Escape or F8 close the form.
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
                case Keys.Escape:
                case Keys.F8:
                    btnClose_Click(sender, null);
                    break;
            }
        }

        /// <summary>
        /// Clearing the box and reloading after success means the user must tick again before the
        /// next lock. For example, locking report 1 leaves only btnLock2 enabled.
        /// </summary>
        private void btnLock1_Click(object sender, EventArgs e)
        {
            if (LockCourse(1))
            {
                MessageManager.Info("Đã khoá báo cáo số 1 thành công!");
                chkConfirm.Checked = false;
                LoadCourseDetail();
            }
        }

        #endregion

        /// <summary>
        /// Raised by uCourse whenever the selected course changes, including to none.
        /// </summary>
        private void uCourse_EditValueChanged(object sender, EventArgs arg)
        {
            LoadCourseDetail();
        }

        private void btnLock2_Click(object sender, EventArgs e)
        {
            if (LockCourse(2))
            {
                MessageManager.Info("Đã khoá báo cáo số 2 thành công!");
                chkConfirm.Checked = false;
                LoadCourseDetail();
            }
        }

        private void btnLock3_Click(object sender, EventArgs e)
        {
            if (LockCourse(3))
            {
                MessageManager.Info("Đã khoá báo cáo số 3 thành công!");
                chkConfirm.Checked = false;
                LoadCourseDetail();
            }
        }
    }
}
