/*
 * A Windows Forms dialog for changing the session user's password. On load it fills the login name
 * box from UserSession. Clicking Cập nhật (or the hidden Lưu menu item) first runs IsValidEditForm
 * and only then SaveEditForm. The typed old password is encrypted before it is compared with the
 * session value, and the new password is encrypted the same way before it is stored. Callers reach
 * one shared form object through the static Instance and Run.
 */
#region using

using System;
using System.Windows.Forms;
using Global;
using Libs;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using SystemObject;

#endregion

namespace SystemManager
{
    /// <summary>
    /// Dialog where the signed-in user changes their own password; it reads the login name, user
    /// and current password from UserSession.
    /// </summary>
    public class frmChangeAccount : FormBase, IForm
    {
        #region Static var & initialize

        public const string PERMISSION_ADD = "SYS_User_Add";
        public const string PERMISSION_DELETE = "SYS_User_Delete";
        public const string PERMISSION_EDIT = "SYS_User_Edit";
        public const string PERMISSION_VIEW = "SYS_User_View";
        public const string PERMISSION_LOGINACCOUNT_MANAGER = "SYS_User_LoginAccount_Manager";
        #endregion Static var & initialize

        #region Class var

        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static frmChangeAccount _instance = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds only what the Username setter stores; no other code in this class reads or writes
        /// it.
        /// </summary>
        private string strUsername = null;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripMenuItem mnuItemSave;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private Control.UTextEdit txtLoginName;
        private Control.UTextEdit txtPassword2;
        private Control.UTextEdit txtPassword;
        private Control.DgButton btnClose;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtOldPassword;

        #endregion Class var

        #region Init

        /// <summary>
        /// The constructor only builds the controls; the login name is filled in later by the Load
        /// handler.
        /// </summary>
        public frmChangeAccount()
        {
            // Initialize Component
            InitializeComponent();
        }

        /// <summary>
        /// The container is released only when disposing is true, meaning a Dispose call rather
        /// than a finalizer; the base form then releases everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Init

        #region Method

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeAccount));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.txtLoginName = new Control.UTextEdit();
            this.txtPassword2 = new Control.UTextEdit();
            this.txtPassword = new Control.UTextEdit();
            this.btnClose = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtOldPassword = new Control.UTextEdit();
            this.mnuPopupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::SystemManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::SystemManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::SystemManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.mnuItemSave.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::SystemManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtLoginName
            // 
            this.txtLoginName.Caption = "Tên đăng nhập:";
            this.txtLoginName.EditorLeft = 120;
            this.txtLoginName.EditValue = null;
            this.txtLoginName.EditValueInt32 = null;
            this.txtLoginName.Location = new System.Drawing.Point(27, 12);
            this.txtLoginName.MaxLength = 0;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.PasswordChar = '\0';
            this.txtLoginName.ReadOnly = false;
            this.txtLoginName.Size = new System.Drawing.Size(377, 21);
            this.txtLoginName.TabIndex = 7;
            this.txtLoginName.TextTrim = "";
           // 
            // txtPassword2
            // 
            this.txtPassword2.Caption = "Xác nhận mật khẩu:";
            this.txtPassword2.EditorLeft = 120;
            this.txtPassword2.EditValue = null;
            this.txtPassword2.EditValueInt32 = null;
            this.txtPassword2.Location = new System.Drawing.Point(27, 93);
            this.txtPassword2.MaxLength = 0;
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.PasswordChar = '*';
            this.txtPassword2.ReadOnly = false;
            this.txtPassword2.Size = new System.Drawing.Size(377, 21);
            this.txtPassword2.TabIndex = 9;
            this.txtPassword2.TextTrim = "";
            // 
            // txtPassword
            // 
            this.txtPassword.Caption = "Mật khẩu mới:";
            this.txtPassword.EditorLeft = 120;
            this.txtPassword.EditValue = null;
            this.txtPassword.EditValueInt32 = null;
            this.txtPassword.Location = new System.Drawing.Point(27, 66);
            this.txtPassword.MaxLength = 0;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(377, 21);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.TextTrim = "";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SystemManager.Properties.Resources.Undo;
            this.btnClose.Location = new System.Drawing.Point(327, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Trở về";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::SystemManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(246, 130);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 10;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Caption = "Mật khẩu cũ:";
            this.txtOldPassword.EditorLeft = 120;
            this.txtOldPassword.EditValue = null;
            this.txtOldPassword.EditValueInt32 = null;
            this.txtOldPassword.Location = new System.Drawing.Point(27, 39);
            this.txtOldPassword.MaxLength = 0;
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.PasswordChar = '*';
            this.txtOldPassword.ReadOnly = false;
            this.txtOldPassword.Size = new System.Drawing.Size(377, 21);
            this.txtOldPassword.TabIndex = 12;
            this.txtOldPassword.TextTrim = "";
            // 
            // frmChangeAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 170);
            this.Controls.Add(this.txtOldPassword);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtPassword2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeAccount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Thay đổi thông tin đăng nhập";
            this.Activated += new System.EventHandler(this.frmChangeAccount_Activated);
            this.Load += new System.EventHandler(this.frmChangeAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChangeAccount_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Method

        #region Function & Procedure

        /// <summary>
        /// Kiểm tra form nhập liệu
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // UserSession.Password holds the encrypted form, so the typed old password is
            // encrypted before comparing rather than compared as plain text.
            if (SOLLETROCrypt.EncryptPass(txtOldPassword.Text) != UserSession.Password)
            {
                // Returns before the new-password match check, so a wrong old password produces
                // one warning and leaves focus on the old-password box.
                MessageManager.Warning("Mật khẩu cũ không đúng!");
                txtOldPassword.Focus();
                return false;
            }
            // Only checks that both new-password boxes match; an empty new password passes when
            // both boxes are empty.
            if (txtPassword2.Text != txtPassword.Text)
            {
                MessageManager.Warning("Mật khẩu lặp lại không đúng!");
                txtPassword2.Focus();
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Cập nhật thay đổi
        /// </summary>
        /// <returns></returns>
        private bool SaveEditForm()
        {
            SystemObject.SYS_User tblSYS_User = new SYS_User();
            tblSYS_User.Username = UserSession.Username;
            // The record is loaded by the session username first so that Update writes over the
            // user's existing row; when Get returns false, no update is made.
            if (tblSYS_User.Get())
            {
                // Marks the record as changed by the same session user it belongs to.
                tblSYS_User.UpdatedUser = UserSession.Username;
                // Stored encrypted with the same EncryptPass used by the old-password check, so
                // the next change can compare against it.
                tblSYS_User.Password = SOLLETROCrypt.EncryptPass(txtPassword.Text);
                if (!tblSYS_User.Update())
                {
                    // Update failed, so the record's own exception is reported and
                    // UserSession.Password is left at its old value because the final assignment
                    // is never reached.
                    ErrorManager.Error(tblSYS_User.ErrorException);
                    return false;
                }
            }
            else
            {
                // No row was found for the session username, so nothing is written and no message
                // is shown from this method.
                return false;
            }
            // Keeps the session in step with the record, so a second change in the same session
            // checks against the new password.
            UserSession.Password = tblSYS_User.Password;
            return true;
        }

        #endregion Function & Procedure

        #region Propety

        /// <summary>
        /// Tên đăng nhập để phân bổ quyền
        /// </summary>
        public string Username
        {
            get
            {
                // SaveEditForm uses UserSession.Username, not this property.
                return strUsername;
            }
            set
            {
                strUsername = value;
            }
        }

        /// <summary>
        /// Instance
        /// </summary>
        public static frmChangeAccount Instance
        {
            get
            {
                // One shared form instance, created on first use and handed to FormManager.Run.
                if (_instance == null) _instance = new frmChangeAccount();
                return _instance;
            }
        }

        /// <summary>
        /// Run
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // Always shows the shared Instance, even when called on another object, and passes
            // isShowDialog through unchanged.
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion Propety

        #region Event

        /// <summary>
        /// Runs on Load, so the box shows UserSession.LoginName as it is when the form first loads.
        /// </summary>
        private void frmChangeAccount_Load(object sender, EventArgs e)
        {
            // Set tooltip
            SetToolTip();
            // Show loginname
            txtLoginName.Text = UserSession.LoginName;
        }

        private void frmChangeAccount_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the Trở về button, the Đóng menu item and the F8 and Escape keys.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The click goes through validation first, so SaveEditForm never runs with a wrong old
        /// password or mismatched new passwords.
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                // The form closes only after a successful save; on a failed check or save it stays
                // open with the typed values.
                if (SaveEditForm())
                {
                    MessageManager.Info("Đã thay đổi mật khẩu thành công!");
                    Close();
                }
            }
        }

        #endregion Event

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so keys reach this handler even while a text
        /// box has focus. KeyData includes modifier keys, so for example Ctrl+F1 or Shift+Escape
        /// matches no case and does nothing.
        /// </summary>
        private void frmChangeAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Auto close form if Escape is pressed
            switch (e.KeyData)
            {
                case Keys.F1:
                    // F1 is the only function key with an action; F2 to F7 fall through to their
                    // own empty cases.
                    ShowToolTip();
                    break;
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                // F8 closes the form just as Escape does.
                case Keys.Escape:
                    // The EventArgs argument is null, which works because btnClose_Click never
                    // reads it.
                    btnClose_Click(sender, null);
                    break;
                default:
                    break;
            }
        }

    }
}
