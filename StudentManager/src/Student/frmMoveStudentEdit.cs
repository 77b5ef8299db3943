/*
 * Edits one student's class-move record: a shared form from Instance is filled by
 * LoadData(studentID, moveStudentID), which fetches an existing record or starts a new one and
 * enables Save according to the user's permission. Saving validates the chosen action against the
 * student's status and classes, then writes the SIM_MoveStudent object inside its transaction (add
 * and then move for a new record, update otherwise) and logs the action. lngStudentID,
 * intMoveStudentID and bolIsOk carry state between LoadData, SaveData, ResetData and FormClosing,
 * so the IDs of a successful save are still readable after the form closes.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using System.Threading; 

#endregion

namespace StudentManager.Student
{
    public partial class frmMoveStudentEdit : Global.FormBase, Global.IForm
    {
        #region Define variables

        public const string PERMISSION_ADD = "SIM_MoveStudent_Add";
        public const string PERMISSION_EDIT = "SIM_MoveStudent_Edit";
        public const string PERMISSION_VIEW = "SIM_MoveStudent_View";

        private static frmMoveStudentEdit _instance = null;
        /// <summary>
        /// -1 is the "no student" value that ResetData restores.
        /// </summary>
        private long lngStudentID = -1;
        /// <summary>
        /// Null means a new record is being entered; a value means an existing record is being
        /// edited, and this choice drives both CheckPermission and SaveData.
        /// </summary>
        private int? intMoveStudentID = null;
        /// <summary>
        /// Set to true only at the end of a successful SaveData and back to false by LoadData;
        /// FormClosing uses it to decide whether the saved IDs are kept.
        /// </summary>
        private bool bolIsOk = false;

        /// <summary>
        /// Replaced with a fresh object by LoadData and ResetData, so each load or reset starts
        /// from an empty record.
        /// </summary>
        private SimsObject.SIM_MoveStudent itemMoveStudentEditing = new SimsObject.SIM_MoveStudent();

        #endregion

        #region Properties

        public long StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        public int? MoveStudentID
        {
            get { return intMoveStudentID; }
            set { intMoveStudentID = value; }
        }
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Khởi tạo giá trị
        /// </summary>
        public frmMoveStudentEdit()
        {
            InitializeComponent();
        }
        public static frmMoveStudentEdit Instance
        {
            get
            { 
                // The form is created on first access and the same object is returned afterwards,
                // so its fields carry over between uses until they are reset.
                if (_instance == null) _instance = new frmMoveStudentEdit();
                return frmMoveStudentEdit._instance;
            }
        }

        #endregion

        #region Functions&Procedures

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }

        private void CheckPermission()
        {
            // Add rights apply to a new record and edit rights to an existing one; without the
            // right the Save button is disabled, which also blocks the F6 shortcut.
            if (intMoveStudentID == null)
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
        }
        /// <summary>
        /// Khởi tạo giá trị
        /// </summary>
        public void LoadData(long studentID, int? moveStudentID)
        {
            // Both IDs must be set before the parameterless LoadData runs, because it reads them.
            lngStudentID = studentID;
            intMoveStudentID = moveStudentID;
            LoadData();
        }
        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        public void LoadData()
        {
            itemMoveStudentEditing = new SimsObject.SIM_MoveStudent();
            // When there is no MoveStudentID, nothing in this method puts a StudentID into the
            // object, so the student panel below is filled only when Get has loaded an existing
            // record.
            if (intMoveStudentID != null)
            {
                itemMoveStudentEditing.StudentID = lngStudentID;
                itemMoveStudentEditing.MoveStudentID = intMoveStudentID;
                // On a failed fetch the form closes and returns before CheckPermission, leaving
                // the Save button state unchanged.
                if (!itemMoveStudentEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    this.Close();
                    return;
                }
            }
            if (itemMoveStudentEditing.StudentID != null) uStudent.LoadStudentInfo(itemMoveStudentEditing.StudentID);

            bolIsOk = false;
            CheckPermission();
        }
        /// <summary>
        /// Reset giá trị
        /// </summary>
        public void ResetData()
        {
            lngStudentID = -1;
            intMoveStudentID = null;

            // Only the IDs, the record object and the student and class controls are reset; the
            // date, note and chosen action keep their values.
            itemMoveStudentEditing = new SimsObject.SIM_MoveStudent();
            uStudent.Reset();
            uClass.Reset();
        }
        /// <summary>
        /// Khởi tạo giá trị editor & data cho các trường combo
        /// </summary>
        public void LoadReferenceData()
        {
            uClass.InitData();
        }
        /// <summary>
        /// Nạp lại dữ liệu editor & data cho các trường combo
        /// </summary>
        public void RefreshReferenceData()
        {
            uClass.RefrehData();
        }
        /// <summary>
        /// Kiểm tra dữ liệu nhập
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // Checks run in order and stop at the first failure, each with its own warning.
            if (!uStudent.IsValidData()) return false;

            if (rdoTypeAction1.Checked)
            {
                // A class move is allowed only for the student status codes 1, 5 and 6; the
                // warning text names the matching states.
                if ((uStudent.Status != 1) &&
                    (uStudent.Status != 5) &&
                    (uStudent.Status != 6))
                {
                    Libs.MessageManager.Warning("Chỉ có thể chuyển lớp khi sinh viên đang học, đang bảo lưu hoặc đang lưu ban!");
                    return false;
                }

                if (uClass.ClassIDEditValue == null)
                {
                    Libs.MessageManager.Warning("Bạn phải chọn lớp học cần chuyển đến!");
                    uClass.Focus();
                    return false;
                }
            }
            // The class picker is editable unless the fourth action is chosen, so this check
            // applies to the first three actions. For example, with the second action and no class
            // picked, a null class passes unless the student's current class is also null.
            if (!uClass.ReadOnly)
            {
                if (uClass.ClassIDEditValue == uStudent.ClassID)
                {
                    Libs.MessageManager.Warning("Bạn phải chọn lớp học mới khác lớp học hiện tại của sinh viên!");
                    uClass.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            // CommitTransaction at the end is reached only when the add-and-move or the update has
            // succeeded.
            itemMoveStudentEditing.BeginTransaction();
            itemMoveStudentEditing.StudentID = uStudent.StudentID;
            itemMoveStudentEditing.SourceClassID = uStudent.ClassID;
            // With the fourth action the picker is read-only, so DesClassID keeps whatever the
            // object already held.
            if (!uClass.ReadOnly) itemMoveStudentEditing.DesClassID = uClass.ClassIDEditValue;
            itemMoveStudentEditing.MoveDate = dtmMoveDate.EditValueDateTime;
            itemMoveStudentEditing.Description = txtDescription.TextTrim;
            // The checked button sets TypeAction: the first three buttons give 1, 2 and 3, and any
            // other state gives 4, so with the third button checked the value is 3.
            if (rdoTypeAction1.Checked) itemMoveStudentEditing.TypeAction = 1;
            else if (rdoTypeAction2.Checked) itemMoveStudentEditing.TypeAction = 2;
            else if (rdoTypeAction3.Checked) itemMoveStudentEditing.TypeAction = 3;
            else itemMoveStudentEditing.TypeAction = 4;

            // A new record is added and then DoMoving applies the move; an existing record is only
            // updated, with no DoMoving call.
            if (intMoveStudentID == null)
            {
                itemMoveStudentEditing.CreatedUser = Libs.UserSession.Username;
                if (!itemMoveStudentEditing.Add())
                {
                    // A duplicate is recognised by the exception message containing "PRIMARY KEY";
                    // any other failure gets the general error.
                    if (itemMoveStudentEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        Libs.ErrorManager.Error("Trùng lắp dữ liệu!");
                    else
                        Libs.ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                if (!itemMoveStudentEditing.DoMoving())
                {
                    Libs.ErrorManager.Error("Việc chuyển thông tin bị lỗi!");
                    return false;
                }
            }
            else
            {
                itemMoveStudentEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemMoveStudentEditing.Update())
                {
                    Libs.ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return false;
                }
            }
            bolIsOk = true;
            // The saved IDs are copied back so that the caller can read them through StudentID and
            // MoveStudentID after the form closes.
            lngStudentID = (long)itemMoveStudentEditing.StudentID;
            intMoveStudentID = itemMoveStudentEditing.MoveStudentID;
            itemMoveStudentEditing.CommitTransaction();
            return true;
        }
        /// <summary>
        /// Lưu nhật ký thao tác
        /// </summary>
        private void WriteActionLog()
        {
            string rdoText = "";
            // The radio buttons share one container, so only one is checked and rdoText gets that
            // button's caption.
            if (rdoTypeAction1.Checked) rdoText = rdoTypeAction1.Text;
            if (rdoTypeAction2.Checked) rdoText = rdoTypeAction2.Text;
            if (rdoTypeAction3.Checked) rdoText = rdoTypeAction3.Text;
            if (rdoTypeAction4.Checked) rdoText = rdoTypeAction4.Text;

            SystemObject.SYS_ActionLog itemActionLog = new SystemObject.SYS_ActionLog();
            // The log records the student's code, name, current class and old status text,
            // followed by the new class ID and the chosen action.
            string strLogData = "Sinh viên: " + uStudent.StudentCode + 
                " \r\nHọ tên: " + uStudent.StudentName + 
                " \r\nLớp học: " + uStudent.ClassID + 
                " \r\nTrạng thái cũ: " + uStudent.StatusText + 
                " \r\n--------------------------------------------" +
                "\r\nLớp học mới: " + uClass.ClassIDEditValue + 
                " \r\nLoại tác động: " + rdoText + 
                "";

            itemActionLog.WriteActionLog("Chuyển sinh viên", strLogData, SystemObject.ActionLogType.ADD, 1, Libs.UserSession.Username);
        }

        #endregion

        #region Events

        private void frmMoveStudentEdit_Load(object sender, EventArgs e)
        {
            LoadReferenceData();
            SetToolTip(); 
            // LoadData runs here only when the record object is null; callers otherwise load the
            // form through LoadData(studentID, moveStudentID).
            if (itemMoveStudentEditing == null) LoadData();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // Callback to hide the command result
        private void HideCmdResult()
        {
            // Runs on a background thread, so the four-second wait does not block the UI, and the
            // label is hidden on the UI thread through BeginInvoke.
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the form has no window handle,
                // for example after it has closed during the wait; the exception is ignored.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }
        /// <summary>
        /// The steps run as validate, then save, then log. With "add more" checked the form stays
        /// open, the IDs are cleared for the next entry and the "saved" label disappears after four
        /// seconds; otherwise the form closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate data
            if (IsValidEditForm())
                // save data
                if (SaveData())
                {
                    // write log
                    WriteActionLog();
                    // add more?
                    if (chkAddMore.Checked)
                    {
                        // show command result
                        lblCmdResult.Visible = true;
                        // refresh data
                        ResetData();
                        // hide it after 4 second               
                        new Thread(new ThreadStart(HideCmdResult)).Start();
                    }
                    else
                        // close
                        this.Close();
                }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmMoveStudentEdit_KeyDown(object sender, KeyEventArgs e)
        {

            // Empty cases leave these keys with no effect in this form.
            switch (e.KeyData)
            {
                case Keys.F1:
                    {
                        ShowToolTip();
                        break;
                    }
                case Keys.F3:
                    {
                        break;
                    }
                case Keys.F5:
                    {
                        RefreshReferenceData();
                        break;
                    }
                case Keys.F6:
                    {
                        // Passes null event args; btnSave_Click does not read them.
                        if (btnSave.Enabled) btnSave_Click(sender, null);
                        break;
                    }
                case Keys.F7:
                    {
                        break;
                    }
                case Keys.Escape:
                    {
                        // The first Escape moves focus to Cancel, and a second Escape closes the
                        // form.
                        if (btnCancel.Focused) btnCancel_Click(sender, null);
                        else btnCancel.Focus();
                        break;
                    }
                case Keys.F2:
                    {
                        break;
                    }
                case Keys.F4:
                    {
                        break;
                    }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting asks for confirmation first, since it clears the loaded student and the
            // chosen class.
            if (Libs.MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmMoveStudentEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is a shared single instance, so its state is cleared on every close before
            // it is shown again; after a save the saved IDs are kept for the caller to read, and
            // LoadData sets them again for the next use.
            long studentID = lngStudentID;
            int? moveStudentID = intMoveStudentID;
            ResetData();
            if (bolIsOk)
            {
                lngStudentID = studentID;
                intMoveStudentID = moveStudentID;
            }
        }

        private void rdoTypeAction4_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the fourth action locks the class picker, which skips the different-class
            // check in IsValidEditForm and leaves DesClassID unset in SaveData.
            uClass.ReadOnly = rdoTypeAction4.Checked;
        }
        #endregion
    }
}
