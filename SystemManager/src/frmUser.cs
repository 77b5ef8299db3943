/*
 * A window for maintaining user records. The list tab shows each user with their assigned role
 * names, and the detail tab, with profile and login-account sub-tabs, edits one user. Loading runs
 * on worker threads that hand control back to the UI thread through Invoke. ShowEditForm fills the
 * editors from itemUserEditing and sets bolIsEditing, which the tab-changing and key handlers use
 * to keep the user on either the list or the detail tab. Saving validates the editors, then writes
 * the user and role assignments inside one transaction owned by itemUserEditing before reloading
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Global;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;

using JalvoZo.Constant;

namespace SystemManager
{
    public partial class frmUser : FormBase, IForm
    {
        /// <summary>
        /// Permission codes checked through Libs.UserSession.HasPermission; together they gate
        /// adding, editing, deleting, viewing and the login-account sub-tab.
        /// </summary>
        public const string PERMISSION_ADD = "SYS_User_Add";
        public const string PERMISSION_DELETE = "SYS_User_Delete";
        public const string PERMISSION_EDIT = "SYS_User_Edit";
        public const string PERMISSION_VIEW = "SYS_User_View";
        public const string PERMISSION_LOGINACCOUNT_MANAGER = "SYS_User_AccountLogin_Manager";

        /// <summary>
        /// Assigned in InitializeComponent, which registers the context menu in it, and disposed by
        /// the Dispose override in the designer half of this class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cờ báo hiếu dữ liệu đang được soạn thảo
        /// true nếu dữ liệu đang được soạn thảo
        /// false  nếu  không soạn thảo
        /// </summary>
        private bool bolIsEditing = false;

        /// <summary>
        /// Đối tượng đang được soạn thảo trên form
        /// </summary>
        private SystemObject.SYS_User itemUserEditing = new SystemObject.SYS_User();

        /// <summary>
        /// Backing field for Instance; it is created on first access and then reused.
        /// </summary>
        static private frmUser _instance = null;

        /// <summary>
        /// Thể hiện duy nhất của form người dùng
        /// </summary>
        static public frmUser Instance
        {
            get
            {
                if (_instance == null) _instance = new frmUser();
                return _instance;
            }
        }

        /// <summary>
        /// Hiển thị form
        /// </summary>
        /// <param name="isShowDialog">true nếu hiển thị dạng hộp thoại</param>
        public void Run(bool isShowDialog)
        {
            // Runs the shared Instance, not necessarily the object this method was called on.
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// Role table for the user being edited. ShowEditForm fills it and binds it to gcRole, and
        /// SaveRole reads its Allow column to see which roles are ticked.
        /// </summary>
        DataTable dtbRole = null;
        public frmUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kiểm tra quyền đối tượng dữ liệu quyền và qui trình
        /// </summary>
        private void CheckPermission()
        {                        
            // Add is enabled only with add permission. Without edit permission the edit button
            // still opens the detail form but reads "Xem", and ShowEditForm then disables saving.
            this.mnuItemAdd.Enabled = this.btnAdd.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);

            this.mnuItemEdit.Text = this.btnEdit.Text = Libs.UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
         }

        /// <summary>
        /// Nạp dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // LoadReferenceData is started on a worker thread from frmUser_Load, so it re-enters
            // itself on the UI thread before touching the lookup editor.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                SystemService.SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID);
            }
        }

        public void RefreshReferenceData()
        {
            // Sets the department service flag and then rebuilds the lookup by the same
            // thread-marshaling path as the first load.
            SystemService.SYS_DepartmentService.HaveNewData = true;
            //Goi load du lieu
            LoadReferenceData();
        }

        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        public void LoadData()
        {
            // Called from worker threads; Invoke reruns the whole body on the UI thread, so the
            // grid is bound only there.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                SystemObject.SYS_User objSYS_User = new SystemObject.SYS_User();
                // Searches with the parameter pair @IsStudent = 0. A null result is treated as a
                // failed fetch and reported in the else branch.
                DataTable dtbTable = objSYS_User.Search("@IsStudent", 0);
                if (dtbTable != null)
                {
                    // Unless the logged-in user is administrator, the administrator row is
                    // removed, so other users never see it in the list. Only the first match is
                    // removed.
                    if (Libs.UserSession.Username != "administrator")
                    {
                        System.Data.DataRow[] dr = dtbTable.Select("Username ='administrator'");
                        if (dr.Length > 0) dtbTable.Rows.Remove(dr[0]);
                    }

                    // Computed column shown by the role-list grid column; it is filled per user
                    // from the user-role table below.
                    dtbTable.Columns.Add("RoleList", typeof(string));
                    SystemObject.SYS_User_Role obj = new SystemObject.SYS_User_Role();
                    DataTable dtbUserRole = obj.Search();
                    if (dtbUserRole != null)
                    {
                        foreach (System.Data.DataRow dr1 in dtbTable.Rows)
                        {
                            string strRoleList = "";
                            // Single quotes in a username are doubled so the Select filter stays a
                            // valid string literal. For example, a'b becomes 'a''b'.
                            DataRow[] arrRow = dtbUserRole.Select("Username='" + dr1["Username"].ToString().Replace("'", "''") + "'");
                            foreach (System.Data.DataRow dr2 in arrRow)
                            {
                                // Each name is prefixed with ", ", so Substring(1) removes only
                                // the comma. Roles A and B give ", A, B" and then " A, B". Users
                                // with no roles keep a DBNull RoleList.
                                strRoleList += ", " + dr2["RoleName"].ToString();
                            }
                            if (strRoleList != "")
                                dr1["RoleList"] = strRoleList.Substring(1);
                        }
                    }

                    gcData.DataSource = dtbTable;

                    // Refocuses the row of the user last held in itemUserEditing, so after a save
                    // or delete the list returns to that record.
                    gvData.SearchAndSelectRow("Username", itemUserEditing.Username);

                    // Edit is enabled only when a row has focus, so it is off for an empty list.
                    this.mnuItemEdit.Enabled = this.btnEdit.Enabled = !(gvData.GetFocusedDataRow() == null);

                    // The same ordering call runs after every sort in gvData_EndSorting.
                    gvData.SetOrder("Order");
                }
                else
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Xóa dữ liệu
        /// </summary>
        /// <returns></returns>
        private bool DeleteData()
        {
            // Row handles are sorted and deleted from the highest down, so removing a row does not
            // shift the handles still waiting. With rows 2 and 5 selected, row 5 goes first, then
            // row 2.
            int[] intSelectedRows = gvData.GetSelectedRows();
            Array.Sort(intSelectedRows);
            for (int i = intSelectedRows.Length - 1; i >= 0; i--)
            {
                // đối tượng xóa
                DataRow row = gvData.GetDataRow(intSelectedRows[i]);
                // Reuses itemUserEditing as the delete object, so afterwards it holds the last
                // username it processed.
                itemUserEditing.Username = row["Username"].ToString();
                itemUserEditing.DeletedUser = Libs.UserSession.Username;
                if (itemUserEditing.Delete())
                {
                    gvData.DeleteRow(intSelectedRows[i]);
                }
                else
                {
                    Libs.ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    // Stops at the first failed delete. Rows already deleted stay deleted, and the
                    // method returns true in every case.
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Nạp dữ liệu lên form soạn thảo
        /// </summary>
        /// <param name="username">tham số xác định dữ liệu sẽ sửa else null nếu là thêm</param>
        private void ShowEditForm(string username)
        {
            // A null username means add and a name means edit. Edit reloads the record with Get;
            // if that fails, the editors and tabs are left unchanged.
            if (username != null)
            {
                itemUserEditing.Username = username;
                if (!itemUserEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                this.btnSaveEdit.Enabled =  this.btnSaveEdit2.Enabled=
                Libs.UserSession.HasPermission(PERMISSION_EDIT);
                // ReadOnly on txtUsername also serves as the add/edit mode flag. SaveEditForm
                // calls Add when it is false and Update when it is true, and
                // tcDetail_SelectedPageChanging checks it as well.
                this.txtUsername.ReadOnly = true;
            }
            else
            {
                itemUserEditing = new SystemObject.SYS_User();
                this.btnSaveEdit.Enabled = this.btnSaveEdit2.Enabled =Libs.UserSession.HasPermission(PERMISSION_ADD);
                this.txtUsername.ReadOnly = false;
            }
            this.txtUsername.Text = itemUserEditing.Username;
            this.txtFirstName.Text = itemUserEditing.FirstName;
            this.txtLastName.Text = itemUserEditing.LastName;
            this.txtDescription.Text = itemUserEditing.Description;
            this.lookupDepartmentID.EditValue = itemUserEditing.DepartmentID;
            // The password boxes are always cleared. On edit, leaving them blank keeps the stored
            // password, because SaveEditForm encrypts only a typed one.
            this.txtPassword.Text = this.txtPassword2.Text = "";
            this.txtLoginName.Text = itemUserEditing.LoginName;
            this.chkIsActived.Checked = itemUserEditing.IsActived;

            // Loads the role rows for itemUserEditing.Username, which on add is whatever a new
            // SYS_User holds. If the result is null, gcRole keeps its previous data source.
            dtbRole = new SystemObject.SYS_User_Role().SelectTable(itemUserEditing.Username);
            if (dtbRole != null) this.gcRole.DataSource = this.dtbRole;

            // The flag must be set before switching tabs, because tcData_SelectedPageChanging
            // cancels any move to the detail tab while it is false.
            bolIsEditing = true;
            this.tcData.SelectedTabPage = this.tpDetail;
            this.tcDetail.SelectedTabPage = this.tpProfile;
            this.txtUsername.Focus();
        }

        /// <summary>
        /// Check form soạn thảo
        /// </summary>
        /// <returns>true nếu hợp lệ else false</returns>
        private bool IsValidEditForm()
        {
            // Checks run in the editors' tab order, stop at the first failure and focus the
            // offending editor.
            if (this.txtUsername.TextTrim == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập mã người dùng!");
                this.txtUsername.Focus();
                return false;
            }
            if (this.txtFirstName.TextTrim == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập họ người dùng!");
                this.txtFirstName.Focus();
                return false;
            }
            if (this.txtLastName.TextTrim == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập tên người dùng!");
                this.txtLastName.Focus();
                return false;
            }            
            if (lookupDepartmentID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn phòng ban!");
                this.lookupDepartmentID.Focus();
                return false;
            }
            // Login fields are checked only when a password is typed, so a profile-only save needs
            // no login name.
            if (txtPassword.Text != "")
            {
                if (txtLoginName.TextTrim == "")
                {
                    Libs.MessageManager.Warning("Bạn phải nhập tên đăng nhập!");
                    this.txtLoginName.Focus();
                    return false;
                }
                // Compares the untrimmed Text, so passwords that differ only in spaces do not
                // match.
                if (this.txtPassword2.Text != this.txtPassword.Text)
                {
                    Libs.MessageManager.Warning("Mật khẩu lặp lại không đúng!");
                    this.txtPassword2.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a comma-wrapped list of ticked RoleIDs: roles 3 and 7 give ",3,7," and no ticks
        /// give ",". It passes the caller's IDB so the role write joins the open transaction.
        /// </summary>
        private bool SaveRole(JalvoZo.IData objIDB)
        {
            SystemObject.SYS_User_Role objSYS_User_Role = new SystemObject.SYS_User_Role();
            objSYS_User_Role.IDB = objIDB;
            string strRoles = "";
            foreach (System.Data.DataRow dr in dtbRole.Rows)
            {
                if (Convert.ToBoolean(dr["Allow"])) strRoles += "," + dr["RoleID"].ToString();
            }
            strRoles += ",";
            return objSYS_User_Role.Add(this.itemUserEditing.Username, strRoles);
        }

        /// <summary>
        /// Thực hiện lưu dữ liệu form soạn thảo
        /// </summary>
        /// <returns>true if thành công else false</returns>
        private bool SaveEditForm()
        {
            // The transaction starts first so the user write and SaveRole share the same IDB.
            this.itemUserEditing.BeginTransaction();
            this.itemUserEditing.Username = this.txtUsername.TextTrim;
            this.itemUserEditing.FirstName = this.txtFirstName.TextTrim;
            this.itemUserEditing.LastName = this.txtLastName.TextTrim;
            this.itemUserEditing.Description = this.txtDescription.Text;
            // Takes the integer form of the lookup value that IsValidEditForm required to be
            // non-null.
            this.itemUserEditing.DepartmentID = this.lookupDepartmentID.EditValueInt32;            
            this.itemUserEditing.LoginName = this.txtLoginName.TextTrim;
            this.itemUserEditing.IsActived = this.chkIsActived.Checked;
            if (this.txtUsername.ReadOnly == false)
            {
                this.itemUserEditing.CreatedUser = Libs.UserSession.Username;
                // On add, the password is encrypted only when a login name is given. The edit path
                // instead encrypts only when a password was typed.
                if (itemUserEditing.LoginName != "") this.itemUserEditing.Password = Libs.SOLLETROCrypt.EncryptPass(this.txtPassword.Text);
                if (!this.itemUserEditing.Add())
                {
                    Libs.ErrorManager.Error(itemUserEditing.ErrorException);
                    return false;
                }
            }
            else
            {
                this.itemUserEditing.UpdatedUser = Libs.UserSession.Username;
                if (this.txtPassword.Text!="") this.itemUserEditing.Password = Libs.SOLLETROCrypt.EncryptPass(this.txtPassword.Text);
                if (!this.itemUserEditing.Update())
                {
                    Libs.ErrorManager.Error(itemUserEditing.ErrorException);
                    return false;
                }
            }

            // Commits only after both the user write and the role write succeed; a role failure
            // rolls back the transaction.
            if (!SaveRole(itemUserEditing.IDB))
            {
                this.itemUserEditing.RollBackTransaction();
                return false;
            }
            else
            {
                this.itemUserEditing.CommitTransaction();
                return true;
            }
        }

        /// <summary>
        /// Sự kiện load form soan thảo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUser_Load(object sender, EventArgs e)
        {
            // The lookup and the list load on two separate threads, and each hands back to the UI
            // thread through Invoke, so they may finish in either order. Permissions and tooltips
            // are applied at once on the UI thread.
            new System.Threading.Thread(new System.Threading.ThreadStart(LoadReferenceData)).Start();
            new System.Threading.Thread(new System.Threading.ThreadStart(LoadData)).Start();
            CheckPermission();
            SetToolTip();
        }

        /// <summary>
        /// Sự kiện nút Đóng 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sự kiện chọn biếm đổi chọn dòng lưới nguồn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs both a selection and delete permission, and is recomputed on every
            // selection change.
            this.mnuItemDelete.Enabled = this.btnDelete.Enabled = gvData.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(PERMISSION_DELETE);

        }
        
        /// <summary>
        /// Sự kiện nút thêm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        /// <summary>
        /// Sự kiện nút xóa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                this.DeleteData();
                // After deleting, edit availability follows whether a focused row remains. The
                // user service flag marks user data as changed.
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled= !(gvData.GetFocusedDataRow() == null);
                SystemService.SYS_UserService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Sự kiện nút Sửa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                ShowEditForm(row["Username"].ToString());
            }
        }

        /// <summary>
        /// Sự kiện nút Cập nhật
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // bolIsEditing is cleared before switching to tpList, because the tab handler
                    // blocks the list tab while editing. The list then reloads on a worker thread.
                    bolIsEditing = false;
                    new System.Threading.Thread(new System.Threading.ThreadStart(LoadData)).Start();
                    this.tcData.SelectedTabPage = this.tpList;
                    SystemService.SYS_UserService.HaveNewData = true;
                }
            }
        }

        /// <summary>
        /// Sự kiện nút trở về
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Same order as after a save. The editors are discarded, but itemUserEditing keeps its
            // loaded values until the next ShowEditForm.
            bolIsEditing = false;
            this.tcData.SelectedTabPage = this.tpList;
        }

        /// <summary>
        /// Sự kiện nút Nạp lại
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the load handler, which restarts both loading threads and reapplies
            // permissions and tooltips.
            RefreshReferenceData();
            this.frmUser_Load(sender, e);
        }

        /// <summary>
        /// Sự kiện nút Xuất Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Sự kiện chuyển trang
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Locks the tabs: the detail tab is reachable only while editing and the list tab only
            // while not. Code that sets SelectedTabPage also passes through here, so the flag must
            // be set first.
            if (!bolIsEditing && e.Page == this.tpDetail)
                e.Cancel = true;

            else if (bolIsEditing && e.Page == this.tpList) e.Cancel = true;
        }

        /// <summary>
        /// Sự kiện phím khi nhấn phím form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut keys mirror the buttons and are gated by bolIsEditing, so list actions do
            // not run in detail mode. The handlers receive null EventArgs, which they do not read.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2://Sửa
                    // F2 does not check btnEdit.Enabled; btnEdit_Click itself does nothing when no
                    // row has focus.
                    if (!bolIsEditing) this.btnEdit_Click(sender, null);
                    break;
                // F3 falls through to the F4 delete case.
                case Keys.F3:
                case Keys.F4://Xóa
                    if (btnDelete.Enabled && !bolIsEditing) this.btnDelete_Click(sender, null);
                    break;
                case Keys.F5://Nạp lại
                    if (!bolIsEditing) this.mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6://Lưu
                    if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8://Thêm
                    if (this.btnAdd.Enabled && !bolIsEditing) this.btnAdd_Click(sender, null);
                    break;
                case Keys.Escape://Trở về
                    if (bolIsEditing) btnCancel_Click(sender, null);
                    break;
            }
        }

        /// <summary>
        /// Sự kiện sort thực thi sau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            gvData.SetOrder("Order");
        }


        /// <summary>
        /// Sự kiện chuyển tabpage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcDetail_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The administrator may always open the login-account tab. Others need the
            // account-manager permission, and when editing an existing user they are blocked if
            // that user also holds the permission. On add, the target is not checked.
            if (e.Page == this.tpUserAccount)
            {
                if(Libs.UserSession.Username != "administrator")
                {
                    if( !Libs.UserSession.HasPermission(PERMISSION_LOGINACCOUNT_MANAGER))
                    {
                        Libs.MessageManager.Warning("Bạn không có quyền quản lý thông tin này!");
                        e.Cancel = true;
                    }
                    else
                    {
                        if (txtUsername.ReadOnly == true)
                        {
                            SystemObject.SYS_User itemUser = new SystemObject.SYS_User();
                            itemUser.Username = txtUsername.Text;
                            if (itemUser.HasPermission(PERMISSION_LOGINACCOUNT_MANAGER))
                            {
                                Libs.MessageManager.Warning("Bạn không có quyền quản lý thông tin này!");
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }
    }
}
