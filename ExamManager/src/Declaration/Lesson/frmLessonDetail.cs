/*
 * Edits one lesson record in a dialog. It loads an existing lesson by ID into the fields,
 * validates the code and subject-group permissions, then adds or updates the record through an
 * EXM_Lesson entity inside the entity's transaction. A lesson ID that is null or below 1 marks a
 * new record throughout, which selects Add over Update and the add permission over the edit
 * permission. Reference data for the subject selector is loaded on a background thread at form
 * load and marshalled back to the UI thread. One shared instance is reused through Instance, so
 * closing the form resets its editing state, and callers read IsOk and LessonIDSaved to learn
 * whether and what was saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Global;
using Libs;
using Service;
using DevExpress.XtraGrid.Columns;
using System.Threading;
using ExamObject;
using ExamService;
using System.Reflection;

namespace ExamManager.Declaration.Lesson
{
    public partial class frmLessonDetail : FormBase, IForm
    {
        #region Khai báo biến
        /// <summary>
        /// Permission keys passed to UserSession: VIEW filters the subject lists, while ADD and
        /// EDIT decide whether saving is allowed.
        /// </summary>
        public const string PERMISSION_ADD = "EXM_Lesson_Add";
        public const string PERMISSION_DELETE = "EXM_Lesson_Delete";
        public const string PERMISSION_EDIT = "EXM_Lesson_Edit";
        public const string PERMISSION_VIEW = "EXM_Lesson_View";
        private static frmLessonDetail _instance = null;
        private bool bolIsOk = false;
        /// <summary>
        /// Null or -1 means a new lesson; a value above 0 means an existing record loaded by
        /// LoadData.
        /// </summary>
        private long? lngLessonID = -1;
        /// <summary>
        /// Keeps the ID of the last saved lesson after ResetData has set the working ID back to -1.
        /// </summary>
        private long? lngLessonIDSaved = -1;
        /// <summary>
        /// SaveData copies the form values into this entity and then calls Add or Update on it.
        /// </summary>
        private EXM_Lesson itemLessonEditing = new EXM_Lesson();
        private DataTable dtbData = null;
        /// <summary>
        /// While false, LoadReferenceData initializes the subject control; the refresh handler sets
        /// it true so later loads refresh the control instead.
        /// </summary>
        private bool bolIsRefresh = false;

        private long lngTotalGoodMoney = 0;
        private long lngTotalTaxMoney = 0;
        private long lngTotalMoney = 0;
        private int lngTotalQuantity = 0;
        #endregion

        #region Thuộc tính

        public bool IsOk 
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        public long? LessonID 
        {
            get { return lngLessonID; }
            set { lngLessonID = value; }
        }

        public long? LessonIDSaved
        {
            get { return lngLessonIDSaved; }
            set { lngLessonIDSaved = value; }
        }

        public static frmLessonDetail Instance
        {
            get
            {
                // Created on first access and reused afterwards, which is why FormClosing resets
                // the editing state.
                if (_instance == null) _instance = new frmLessonDetail();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Khởi tạo
        public frmLessonDetail()
        {
            InitializeComponent();
        }

        #endregion

        #region Nghiệp vụ

        private void CheckPermission()
        {
            uSubject.SubjectGroupEditor.ScienceFilter = Libs.UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
            uSubject.SubjectGroupFilter = Libs.UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);

            // Null is tested explicitly because a lifted comparison with null yields false, so
            // null < 1 alone would not count the lesson as new.
            if (lngLessonID == null || lngLessonID < 1)
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
        }

        public void ResetData()
        {
            // Only the ID, the entity and the active flag are reset, so the next save goes through
            // Add while the text fields keep their values.
            lngLessonID = -1;
            itemLessonEditing = new EXM_Lesson();
            chkIsActive.Checked = true;
        }

        public void LoadReferenceData()
        {
            // Also called from the background thread started in frmLessonDetail_Load, so it
            // re-enters itself on the UI thread through Invoke.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    uSubject.RefrehData();
                }
                else
                {
                    uSubject.InitData();
                }
            }
        }

        private bool IsValidEditForm()
        {
            if (txtLessonCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã chương mục!");
                txtLessonCode.Focus();
                return false;
            }

            // A new lesson needs add permission for the subject group currently selected.
            if ((lngLessonID == null || lngLessonID < 1)
                && (!Libs.UserSession.HasPermissionForSubjectGroup(PERMISSION_ADD,uSubject.SubjectGroupEditor.SubjectGroupEditValue)))
            {
                MessageManager.Warning("Bạn không có quyền thêm cho tổ bộ môn này!");
                uSubject.Focus();
                return false;
            }
            // An existing lesson moved to a different subject also needs add permission for the
            // newly selected group; when the subject is unchanged, no group check is made here.
            if ((lngLessonID > 0 && lngLessonID != null
                            && itemLessonEditing.SubjectID != uSubject.SubjectID)
                            && (!Libs.UserSession.HasPermissionForSubjectGroup(PERMISSION_ADD,uSubject.SubjectGroupEditor.SubjectGroupEditValue)))
            {
                MessageManager.Warning("Bạn không có quyền thêm cho tổ bộ môn này!");
                uSubject.Focus();
                return false;
            }
            return true;
        }

        private bool SaveData()
        {
            // The transaction is opened before the fields are copied and is committed only after
            // Add or Update succeeds.
            itemLessonEditing.BeginTransaction();
            itemLessonEditing.LessonCode = txtLessonCode.TextTrim;
            itemLessonEditing.LessonName = txtLessonName.TextTrim;
            itemLessonEditing.Description = txtDescription.TextTrim;
            itemLessonEditing.SubjectID = uSubject.SubjectID;
            itemLessonEditing.IsActived = chkIsActive.Checked;
          
            // A null ID is a new lesson too and goes to Add.
            if (lngLessonID == null || lngLessonID < 1)
            {
                itemLessonEditing.CreatedUser = Libs.UserSession.Username;
                if (!itemLessonEditing.Add())
                {
                    // A duplicate key is recognised only by the text PRIMARY KEY in the exception
                    // message; any other failure gets the generic error.
                    if (itemLessonEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
                // The new ID is kept so that the form treats the record as existing until
                // ResetData runs.
                lngLessonID = itemLessonEditing.LessonID;
            }
            else
            {
                itemLessonEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemLessonEditing.Update())
                {
                    if (itemLessonEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
            }

            bolIsOk = true;
            itemLessonEditing.CommitTransaction();
            return true;
        }

        public void LoadData(long? LessonID)
        {
            // Reference lists are loaded before SubjectID is assigned from the record.
            LoadReferenceData();
            this.lngLessonID = LessonID;
            // An ID that is null, 0 or negative loads nothing and leaves the fields as they are; a
            // failed Get also returns with the fields unchanged.
            if (lngLessonID > 0)
            {
                itemLessonEditing = new EXM_Lesson();
                itemLessonEditing.LessonID = lngLessonID;
                if (!itemLessonEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }
                txtLessonCode.Text = itemLessonEditing.LessonCode;
                txtLessonName.Text = itemLessonEditing.LessonName;
                uSubject.SubjectID = itemLessonEditing.SubjectID;
                txtDescription.Text = itemLessonEditing.Description;
                chkIsActive.Checked = itemLessonEditing.IsActived;
                // Save is enabled only with edit permission for the subject group of the loaded
                // lesson.
                if(itemLessonEditing.LessonID > 0)
                btnSave.Enabled = Libs.UserSession.HasPermissionForSubjectGroup(PERMISSION_EDIT, uSubject.SubjectGroupEditor.SubjectGroupEditValue);
                else
                btnSave.Enabled = true;
            }
            
        }
       #endregion

        #region Sự kiện
        private void frmLessonDetail_Load(object sender, EventArgs e)
        {
            // Reference data loads off the UI thread, while CheckPermission runs at once using
            // whatever lesson ID is already set.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            SetToolTip();
            CheckPermission();
            bolIsOk = false;

        }
       
        private void HideCmdResult()
        {
            // Runs on its own thread: it waits 4 seconds, then hides the label on the UI thread.
            // BeginInvoke throws InvalidOperationException when the window handle is gone, for
            // example if the form closed during the wait, and that case is ignored.
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // Read from the entity because ResetData below sets the working ID back to -1.
                    lngLessonIDSaved = itemLessonEditing.LessonID;
                    bolIsOk = true;
                    // With continuous add checked, the form stays open for the next lesson and
                    // shows the saved label for 4 seconds; otherwise it closes.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new Thread(new ThreadStart(HideCmdResult)).Start();
                    }
                    else
                    {
                        ResetData();
                        this.Close();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmLessonDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // KeyPreview lets the form handle these keys before the focused control.
                case Keys.F1: ShowToolTip(); break;
                case Keys.F5: mnuItemRefresh_Click(null, null); break;
                case Keys.F6: if (btnSave.Enabled) btnSave_Click(sender, null); break;
                // The first Escape moves focus to Cancel, and a second Escape while Cancel has
                // focus closes the form.
                case Keys.Escape: if (btnCancel.Focused) btnCancel_Click(sender, null); else btnCancel.Focus(); break;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmLessonDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the editing state because the shared Instance is reopened rather than
            // recreated.
            ResetData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // When saving is enabled, the user must confirm discarding unsaved input; otherwise
            // the refresh runs directly.
            if (btnSave.Enabled)
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != DialogResult.Yes)
                    return;
            bolIsRefresh = true;
            LoadReferenceData();
        }
        #endregion

       

        private void dtmLessonDate_Load(object sender, EventArgs e)
        {

        }

        private void chkAddMore_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
