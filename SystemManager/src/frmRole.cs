/*
 * Maintains user roles in two tabs: a role list and a detail page for one role. The list grid is
 * bound to dtbData. LoadData fills it on a worker thread that re-enters itself through Invoke, and
 * SaveData and DeleteData write changes to SYS_Role. Opening a role through btnEdit_Click runs
 * ShowEditForm. That builds a permission tree and per-role grids of sciences, subject groups,
 * offices and stores. SaveEditForm then writes each of them as a comma-joined ID list inside one
 * shared IData transaction. The bolIsEditing flag decides which tab may be shown and what the
 * function keys do. The static flags decide which detail tabs appear and which load and save steps
 * run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Libs;
using JalvoZo;
using SystemService;
using SystemObject;
using DevExpress.XtraBars;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid;

namespace SystemManager
{
    public partial class frmRole : Global.FormBase, Global.IForm
    {
        /// <summary>
        /// Hằng phân quyền
        /// </summary>
        public const string PERMISSION_ADD = "SYS_Role_Add";
        /// <summary>
        /// The ADD, DELETE and EDIT codes are checked through UserSession.HasPermission. ADD
        /// decides whether the new-item row appears, DELETE enables deleting, and EDIT allows
        /// editing existing cells and enables the Cập nhật button.
        /// </summary>
        public const string PERMISSION_DELETE = "SYS_Role_Delete";
        public const string PERMISSION_EDIT = "SYS_Role_Edit";
        public const string PERMISSION_VIEW = "SYS_Role_View";

        /// <summary>
        /// These flags are static, so they are shared by every instance. The Science, SubjectGroup,
        /// Office and Store flags set PageVisible of their detail tab in frmRole_Load. When a flag
        /// is false, the matching Load method does nothing and the matching Save method returns
        /// true without touching the database.
        /// </summary>
        public static bool bolHavePermissionInScience = true;
        public static bool bolHavePermissionInSubjectGroup = true;
        public static bool bolHavePermissionInOffice = false;
        public static bool bolHavePermissionInAccount = true;
        public static bool bolHavePermissionInStore = false;

        /// <summary>
        /// Largest number of Title/Allow/PermissionID column sets in one permission tree row
        /// (suffixes 0 to 7).
        /// </summary>
        private const int ALLOW_COLUMN = 8;

        #region Methods

        /// <summary>
        /// Created on first access to Instance and then reused, so Run always shows the same form
        /// object.
        /// </summary>
        private static frmRole _instance = null;
        public static frmRole Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new frmRole();
                }
                return frmRole._instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion
        #region Variable

        /// <summary>
        /// Bound to gcData and replaced on every LoadData. SaveData walks its row states, so rows
        /// edited in the grid must stay in this table until saved.
        /// </summary>
        private DataTable dtbData;

        #endregion

        #region Contructors
        public frmRole()
        {
            InitializeComponent();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// The new-item row sits at the top only for users holding ADD; otherwise it is removed.
        /// </summary>
        private void CheckPermission()
        {
            gvData.OptionsView.NewItemRowPosition = Libs.UserSession.HasPermission(PERMISSION_ADD) ? NewItemRowPosition.Top : NewItemRowPosition.None;
        }

        /// <summary>
        /// Called on a worker thread from frmRole_Load, so it re-enters itself on the UI thread
        /// before filling lookupUsername.
        /// </summary>
        public void LoadReferenceData()
        {
            //Nạp cấc combo
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
                SystemService.SYS_UserService.InitLookUpEdit(this.lookupUsername);
        }

        /// <summary>
        /// A row with a non-empty Title is a category or group node: it sets its own Allow0 and
        /// recurses into its children. A permission row has an empty Title and sets AllowN for each
        /// slot in turn. It stops at the first empty TitleN. For a row with Title0 to Title2
        /// filled, Allow0 to Allow2 are set and the loop breaks at i = 3.
        /// </summary>
        private void SetValueFromStartNode(DevExpress.XtraTreeList.Nodes.TreeListNode node, object value)
        {
            if (node["Title"].ToString() != "")
            {
                node.SetValue("Allow0", value);
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode xnode in node.Nodes)
                {
                    SetValueFromStartNode(xnode, value);
                }
            }
            else
            {
                for (int i = 0; i < ALLOW_COLUMN; i++)
                {
                    if (node["Title" + i.ToString()].ToString() != "")
                        node["Allow" + i.ToString()] = value;
                    else break;
                }
            }
        }

        /// <summary>
        /// Category and group nodes only collect from their children; their own Allow0 tick is
        /// never part of the result. A permission row yields ",id" for each ticked slot. Example:
        /// Allow0 true with PermissionID0 "A", Allow1 false, Allow2 true with PermissionID2 "C"
        /// gives ",A,C".
        /// </summary>
        private string GetValueFromNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            string strResult = "";
            if (node["Title"].ToString() != "")
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode xnode in node.Nodes)
                {
                    strResult += GetValueFromNode(xnode);
                }
                return strResult;
            }
            else
            {
                for (int i = 0; i < ALLOW_COLUMN; i++)
                {
                    if (node["Title" + i.ToString()].ToString() == "")
                        break;
                    // Every slot with a title was given false when the tree was built, so this
                    // cast always has a value to read.
                    if (Convert.ToBoolean(node["Allow" + i.ToString()]))
                    {
                        strResult += "," + node["PermissionID" + i.ToString()].ToString();
                    }
                }
                return strResult;
            }
        }

        #endregion
        #region Load, Save, Delete

        /// <summary>
        /// Started on a worker thread, but the whole body is re-entered through Invoke. The Search
        /// call and the binding therefore both run on the UI thread.
        /// </summary>
        public void LoadData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
            }
            else
            {
                dtbData = new SYS_Role().Search();
                // On a null result the grid keeps whatever data source it had and only an error is
                // shown.
                if (dtbData != null)
                {
                    this.gcData.DataSource = dtbData;
                }
                else
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Rows still in the Added state exist only in the grid and are just removed. Other rows
        /// are first deleted in the database under the current username. The first database failure
        /// shows a message and stops; rows handled before it stay deleted.
        /// </summary>
        private bool DeleteData()
        {
            SYS_Role objRole = new SYS_Role();
            int[] intSelectedRows = gvData.GetSelectedRows();
            Array.Sort(intSelectedRows);
            // Handles are sorted and walked from the highest down, so removing a row never shifts
            // the handles still waiting. With {2, 5} selected, 5 goes first; deleting 2 first
            // would turn row 5 into handle 4.
            for (int i = intSelectedRows.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(intSelectedRows[i]);
                if (row != null)
                {
                    if (row.RowState != DataRowState.Added)
                    {
                        if (!objRole.Delete(Convert.ToInt32(row["RoleID"]), UserSession.Username))
                        {
                            Libs.ErrorManager.Error("Dữ liệu đang sử dụng bạn không xóa được!");
                            return false;
                        }
                    }
                    gvData.DeleteRow(intSelectedRows[i]);
                }
            }
            return true;
        }

        /// <summary>
        /// One SYS_Role object and its transaction serve all rows. Added rows copy RoleName,
        /// Description and IsActived and call Add. Modified rows are parsed and updated, and one
        /// whose Parse fails is passed over. Unchanged and Deleted rows are skipped. The commit
        /// happens only when no Add or Update failed; a null table counts as success.
        /// </summary>
        private bool SaveData()
        {
            if (dtbData != null)
            {
                SYS_Role objRole = new SYS_Role();
                objRole.BeginTransaction();
                foreach (DataRow row in dtbData.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            objRole.RoleName = row["RoleName"].ToString();
                            objRole.Description = row["Description"].ToString();
                            // gvData_ValidateRow puts false into an empty IsActived on new rows,
                            // so this conversion has a value for them.
                            objRole.IsActived = Convert.ToBoolean(row["IsActived"]);
                            if (!objRole.Add())
                            {
                                Libs.ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                return false;
                            }
                        }
                        else if (row.RowState == DataRowState.Modified)
                        {
                            if (objRole.Parse(row))
                            {
                                if (!objRole.Update())
                                {
                                    Libs.ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                                    return false;
                                }
                            }
                        }
                    }
                }
                objRole.CommitTransaction();
                return true;
            }
            else return true;
        }

        #endregion
        #region Event handle

        /// <summary>
        /// Both loaders start on their own threads and marshal back with Invoke. The permission
        /// check and tab visibility below are set without waiting for them. mnuItemRefresh_Click
        /// calls this handler again, so a refresh redoes all of it.
        /// </summary>
        private void frmRole_Load(object sender, EventArgs e)
        {
            System.Threading.Thread threadLoadData = new System.Threading.Thread(LoadData);
            threadLoadData.Start();

            System.Threading.Thread threadLoadReferenceData = new System.Threading.Thread(LoadReferenceData);
            threadLoadReferenceData.Start();

            CheckPermission();
            SetToolTip();

            // The static flags hide whole detail tabs. Their Load and Save methods check the same
            // flags, so a hidden tab is neither read nor written.
            tpScience.PageVisible = bolHavePermissionInScience;
            tpSubjectGroup.PageVisible = bolHavePermissionInSubjectGroup;
            tpOffice.PageVisible = bolHavePermissionInOffice;
            tpStore.PageVisible = bolHavePermissionInStore;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only when rows are selected and the user holds DELETE; the menu
            // item and button always share this state.
            mnuItemDelete.Enabled = btnDelete.Enabled = (gvData.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(PERMISSION_DELETE));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // HaveNewData is raised after the confirmed delete whether or not DeleteData
            // succeeded.
            if (Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                this.DeleteData();
                SystemService.SYS_RoleService.HaveNewData = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // After a successful save the list is reloaded from the database, which replaces
            // dtbData and drops all row states. Other consumers of SYS_RoleService see
            // HaveNewData. Save stays disabled until gvData_ValidateRow enables it again.
            if (SaveData())
            {
                System.Threading.Thread threadLoadData = new System.Threading.Thread(LoadData);
                threadLoadData.Start();

                SystemService.SYS_RoleService.HaveNewData = true;
                btnSave.Enabled = mnuItemSave.Enabled = false;
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            frmRole_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void frmArea_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F4:
                    if (btnDelete.Enabled)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    if (mnuItemSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    gvData.AddNewRow();
                    break;
                case Keys.Escape:
                    break;
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
                default:
                    break;
            }
        }

        private void gvData_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The new-item row is always editable. Existing rows need EDIT, and even then the
            // RoleID column stays locked.
            if (!gvData.IsNewItemRow(gvData.FocusedRowHandle))
            {
                if (!Libs.UserSession.HasPermission(PERMISSION_EDIT))
                    e.Cancel = true;
                else
                {
                    switch (gvData.FocusedColumn.FieldName)
                    {
                        case "RoleID":
                            e.Cancel = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Both RoleID and RoleName must be non-empty. A match from gvData.SearchRow at a handle of
        /// 0 or more counts as a duplicate and rejects the value. ErrorText is only replaced when a
        /// message was produced.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string strErrorText = "";
            switch (gvData.FocusedColumn.FieldName)
            {
                case "RoleID":
                    e.Valid = Libs.ValidationHelper.ValidateEmptyString(e.Value, "Tên không được bỏ trống!",
                        ref strErrorText);
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("RoleID", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            strErrorText = "Đã tồn tại khoá dữ liệu này!";
                            e.Valid = false;
                        }
                    }
                    break;
                case "RoleName":
                    e.Valid = Libs.ValidationHelper.ValidateEmptyString(e.Value, "Tên không được bỏ trống!",
                        ref strErrorText);
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("RoleName", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            strErrorText = "Đã tồn tên gọi này!";
                            e.Valid = false;
                        }
                    }
                    break;
            }
            if (strErrorText != "")
                e.ErrorText = strErrorText;
        }

        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            // A negative handle marks the new-item row. It gets Order from the current
            // gvData.RowCount and, when empty, IsActived = false, which SaveData later converts to
            // bool.
            if (e.RowHandle < 0)
            {
                row["Order"] = gvData.RowCount;
                if (row["IsActived"].ToString() == "")
                    row["IsActived"] = false;
            }
            // Any validated row enables Save, including rows whose values did not change.
            btnSave.Enabled = mnuItemSave.Enabled = true;
        }

        private void gvData_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Shows the validation message to the user instead of raising the exception.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        private void mnuItemSelectColor_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
        }

        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            SYS_Role objRole = new SYS_Role();
        }

        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "RoleName")
            {
                DataRow row = gvData.GetDataRow(e.RowHandle);
                SYS_Role objRole = new SYS_Role();
            }
        }
        #endregion

        /// <summary>
        /// Also bound to gcData's DoubleClick and to F2. Only real data rows with a non-empty
        /// RoleID are opened. The row is parsed into itemRoleEditing, and ShowEditForm reads the
        /// role ID and name from that object.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (gvData.FocusedRowHandle >= 0)
            {
                DataRow row = gvData.GetFocusedDataRow();
                if (row != null)
                {
                    if (row["RoleID"].ToString() != "")
                    {
                        itemRoleEditing = new SYS_Role();
                        if (itemRoleEditing.Parse(row))
                            ShowEditForm();
                        else Libs.MessageManager.Error("Việc lấy dữ liệu chỉnh sửa bị lỗi!");
                    }
                }
            }
        }

        /// <summary>
        /// True while the detail tab is open. tcData_SelectedPageChanging cancels leaving tpDetail
        /// while editing and cancels entering it otherwise. Every tab switch must therefore set
        /// this flag before assigning SelectedTabPage, or the switch is refused.
        /// </summary>
        bool bolIsEditing = false;
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (bolIsEditing && e.Page != tpDetail) e.Cancel = true;
            else if (!bolIsEditing && (e.Page == tpDetail)) e.Cancel = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            // When SaveEditForm fails, the form stays on the detail tab with its edits intact.
            if (SaveEditForm())
            {
                bolIsEditing = false;
                tcData.SelectedTabPage = tpList;
            }
        }

        /// <summary>
        /// The form has KeyPreview on, so it sees keys before the child controls. The same key
        /// means different things on the two tabs: F5 reloads the list, or rebuilds the detail. F6
        /// saves whichever tab is open, and F2 and Escape only act on their own tab.
        /// </summary>
        private void frmRole_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                case Keys.F4:
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing)
                        mnuItemRefresh_Click(sender, null);
                    else
                    {
                        // Clearing the cached tree forces a full rebuild that uses the current
                        // filter boxes. ShowEditForm also clears lookupUsername, so the role's own
                        // permissions are shown again.
                        dtbPermissionTree = null;
                        ShowEditForm();
                    }
                    break;
                case Keys.F6:
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    else if (btnSave.Enabled && !bolIsEditing)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.Escape:
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Holds the role shown on the detail tab; btnEdit_Click replaces it each time a row is
        /// opened.
        /// </summary>
        SYS_Role itemRoleEditing = new SYS_Role();
        private void ShowEditForm()
        {
            // Cleared first so FillPermissionTree shows the role's permissions rather than those
            // of a previously picked user.
            this.lookupUsername.EditValue = null;
            if (itemRoleEditing != null)
            {
                // txtRoleID must be set before the loaders below, since each of them reads the
                // role ID from its text. LoadPermissionTree must run before FillPermissionTree,
                // which looks up nodes in the bound tree.
                this.txtRoleID.Text = itemRoleEditing.RoleID.ToString();
                txtRoleName.Text = itemRoleEditing.RoleName;
                LoadPermissionTree();
                FillPermissionTree();
                LoadScience();
                LoadSubjectGroup();
                LoadOffice();
                LoadStore();
                btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);

                txtRoleID.ReadOnly = true;
            }
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
        }
        /// <summary>
        /// All five Save methods get the same IData through their IDB property, so their writes
        /// share one transaction. The &amp;&amp; chain stops at the first false result, and a false
        /// result reports an error without committing. Rollback and Disconnect run only when an
        /// exception is thrown, and that exception is rethrown.
        /// </summary>
        private bool SaveEditForm()
        {
            IData objIDB = Data.CreateData();
            objIDB.BeginTransaction();
            try
            {
            if (SavePermissionTree(objIDB)
                && SaveScience(objIDB)
                && SaveSubjectGroup(objIDB)
                && SaveOffice(objIDB)
                && SaveStore(objIDB)
                )
            {
                objIDB.CommitTransaction();
                return true;
            }
            else
            {
                Libs.ErrorManager.Error("Việc cập nhật chi tiết vai trò người dùng bị lỗi!");
                return false;
            }
            }
            catch
            {
                objIDB.RollBackTransaction();
                objIDB.Disconnect();
                throw;
            }

        }

        /// <summary>
        /// The detail tables are kept between edits. The Save methods read these tables, so they
        /// need the matching Load method to have run for the current role. dtbPermissionTree is
        /// rebuilt only when set to null.
        /// </summary>
        private DataTable dtbPermissionTree = null;
        private DataTable dtbScience = null;
        private DataTable dtbSubjectGroup = null;
        private DataTable dtbOffice = null;
        private DataTable dtbStore = null;
        /// <summary>
        /// Builds the permission tree once: a node per permission category, under it a node per
        /// permission group (name in Title, its own tick in Allow0), and under each group rows of up
        /// to ALLOW_COLUMN permissions (TitleN, AllowN, PermissionIDN). ID and ParentID join the
        /// nodes. The two "Hiện thị" boxes keep all permissions (1.), those not bound to a science /
        /// subject group (2.) or those bound to one (3.). Later calls keep the table and clear its
        /// ticks through ResetPermissionTree; set dtbPermissionTree to null to rebuild it.
        /// </summary>
        private void LoadPermissionTree()
        {
            if (dtbPermissionTree != null)
            {
                ResetPermissionTree();
                return;
            }
            DataTable dtbCategory = new SYS_PermissionCategory().GetAll();
            DataTable dtbGroup = new SYS_PermissionGroup().GetAll();
            DataTable dtbPermission = new SYS_Permission().GetAll();
            // If any source table is missing, the method returns with dtbPermissionTree still null
            // and the tree keeps its old source. FillPermissionTree still runs afterwards.
            if (dtbCategory == null || dtbGroup == null || dtbPermission == null)
            {
                Libs.ErrorManager.Error("Việc lấy danh sách quyền bị lỗi!");
                return;
            }
            DataTable dtb = new DataTable();
            dtb.Columns.Add("ID", typeof(int));
            dtb.Columns.Add("ParentID", typeof(int));
            dtb.Columns.Add("Title", typeof(string));
            // Each of the ALLOW_COLUMN slots adds three columns, so the tree table has 3 + 3 × 8 =
            // 27 columns.
            for (int i = 0; i < ALLOW_COLUMN; i++)
            {
                dtb.Columns.Add("Allow" + i.ToString(), typeof(bool));
                dtb.Columns.Add("Title" + i.ToString(), typeof(string));
                dtb.Columns.Add("PermissionID" + i.ToString(), typeof(string));
            }
            // Only the leading character of each box's text is tested. Example: a science box
            // starting with "2" drops permissions with HaveInScience true, "3" keeps only those,
            // and anything else drops none. Both boxes apply together, so item texts must keep
            // their digit prefixes.
            string strScience = Convert.ToString(cbxHaveInScience.EditValue);
            string strSubjectGroup = Convert.ToString(cbxHaveInSubjectGroup.EditValue);
            // The permissions of each group, in the order GETALL returns them.
            var permissionsOfGroup = dtbPermission.Rows.Cast<DataRow>()
                .Where(row => !(strScience.StartsWith("2") && Convert.ToBoolean(row["HaveInScience"]))
                    && !(strScience.StartsWith("3") && !Convert.ToBoolean(row["HaveInScience"]))
                    && !(strSubjectGroup.StartsWith("2") && Convert.ToBoolean(row["HaveInSubjectGroup"]))
                    && !(strSubjectGroup.StartsWith("3") && !Convert.ToBoolean(row["HaveInSubjectGroup"])))
                .GroupBy(row => row["PermissionGroupID"].ToString()).ToDictionary(g => g.Key, g => g.ToList());
            // IDs start at 1 and each node is appended as it is numbered. A node's ID therefore
            // equals its row index plus one, which is why addGroup can fetch a new row as
            // dtb.Rows[id - 1].
            int intID = 0;
            Func<object, string, int> addNode = (parentID, title) =>
            {
                DataRow row = dtb.NewRow();
                row["ID"] = ++intID;
                // A null parent becomes DBNull, which makes the node a root of the tree.
                row["ParentID"] = parentID ?? DBNull.Value;
                row["Title"] = title;
                // Only titled nodes (categories and groups) get an Allow0 tick; permission rows
                // leave it to the slot loop.
                if (title != "") row["Allow0"] = false;
                dtb.Rows.Add(row);
                return intID;
            };
            // A group's node, then its permissions, ALLOW_COLUMN a row.
            Action<object, string, string> addGroup = (parentID, strGroupID, title) =>
            {
                int intGroup = addNode(parentID, title == "" ? strGroupID : title);
                DataRow row = null;
                // Starting at ALLOW_COLUMN makes the first permission open a row. With 10
                // permissions, the first row fills slots 0–7 and the second slots 0–1; slots 2–7
                // of the second row keep empty titles.
                int intColumn = ALLOW_COLUMN;
                foreach (DataRow permission in permissionsOfGroup[strGroupID])
                {
                    if (intColumn == ALLOW_COLUMN)
                    {
                        row = dtb.Rows[addNode(intGroup, "") - 1];
                        intColumn = 0;
                    }
                    // A blank permission name falls back to the permission ID as the shown title.
                    row["Title" + intColumn.ToString()] = permission["PermissionName"].ToString() != "" ? permission["PermissionName"] : permission["PermissionID"];
                    row["Allow" + intColumn.ToString()] = false;
                    row["PermissionID" + intColumn.ToString()] = permission["PermissionID"];
                    intColumn++;
                }
                // Removing the group's key stops it from being added twice. The loops after the
                // categories then only see groups that are still left.
                permissionsOfGroup.Remove(strGroupID);
            };
            // A category is added only when at least one of its groups still has permissions after
            // the filter; otherwise it is skipped entirely.
            foreach (DataRow category in dtbCategory.Rows)
            {
                var groups = dtbGroup.Rows.Cast<DataRow>().Where(g => g["PermissionCategoryID"].ToString() == category["PermissionCategoryID"].ToString()
                    && permissionsOfGroup.ContainsKey(g["PermissionGroupID"].ToString())).ToList();
                if (groups.Count == 0) continue;
                string strTitle = category["PermissionCategoryName"].ToString();
                int intCategory = addNode(null, strTitle != "" ? strTitle : category["PermissionCategoryID"].ToString());
                foreach (DataRow group in groups)
                    addGroup(intCategory, group["PermissionGroupID"].ToString(), group["PermissionGroupName"].ToString());
            }
            // Groups of no known category, then permissions of no known group, stand at the top.
            foreach (DataRow group in dtbGroup.Rows)
                if (permissionsOfGroup.ContainsKey(group["PermissionGroupID"].ToString()))
                    addGroup(null, group["PermissionGroupID"].ToString(), group["PermissionGroupName"].ToString());
            // The leftover keys are group IDs with no matching group row. Each becomes a root node
            // titled by its ID, or "Khác" when the ID is empty. The keys are copied to a list
            // because addGroup removes them during the loop.
            foreach (string strGroupID in permissionsOfGroup.Keys.ToList())
                addGroup(null, strGroupID, strGroupID != "" ? strGroupID : "Khác");
            dtbPermissionTree = dtb;
            // ID and ParentID match TreeList's default key and parent field names, which link the
            // rows into a tree. Column tweaks are applied after binding, once the columns exist.
            this.treeListPermission.DataSource = dtbPermissionTree;
            ModifyTreeListPermission();
            treeListPermission.ExpandAll();
        }
        /// <summary>
        /// Clears the ticks on a fresh copy of the table and rebinds it. Group and category rows
        /// have an empty Title0, so the loop stops at once and their own Allow0 keeps its value.
        /// </summary>
        private void ResetPermissionTree()
        {
            DataTable dtb = dtbPermissionTree.Copy();
            foreach (DataRow row in dtb.Rows)
            {
                for (int i = 0; i < ALLOW_COLUMN && row["Title" + i.ToString()].ToString() != ""; i++)
                {
                    row["Allow" + i.ToString()] = false;
                }
            }
            dtbPermissionTree = dtb;
            this.treeListPermission.DataSource = dtbPermissionTree;
            treeListPermission.ExpandAll();
        }
        private void FillPermissionTree()
        {
            DataTable dtbPermissionInRole;
            // With a user picked in lookupUsername, the tree shows that user's permissions;
            // otherwise it shows those of the role in txtRoleID.
            if (lookupUsername.EditValue != null)
                dtbPermissionInRole = new SYS_Role_Permission().Search("@Username", lookupUsername.EditValue);
            else
                dtbPermissionInRole = new SYS_Role_Permission().Search("@RoleID", txtRoleID.Text);
            if (dtbPermissionInRole != null)
            {
                foreach (DataRow row in dtbPermissionInRole.Rows)
                {
                    // Each permission ID is searched in slot columns 0 to 7, and only the first
                    // matching node is ticked. IDs removed by the filter boxes find no node and
                    // are ignored.
                    for (int i = 0; i < ALLOW_COLUMN; i++)
                    {
                        DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListPermission.FindNodeByFieldValue("PermissionID" + i.ToString(), row["PermissionID"]);
                        if (node != null)
                        {
                            node["Allow" + i.ToString()] = true;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The PermissionID columns are hidden, the Allow columns are narrowed, and the Title
        /// columns are made read-only. The test order matters because "PermissionID" does not
        /// contain "Allow" or "Title", so each name falls into exactly one branch.
        /// </summary>
        private void ModifyTreeListPermission()
        {
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in this.treeListPermission.Columns)
            {
                if (col.FieldName.Contains("PermissionID"))
                    col.Visible = false;
                else if (col.FieldName.Contains("Allow"))
                {
                    col.Width = 10;
                    col.Caption = " ";
                }
                else if (col.FieldName.Contains("Title"))
                {
                    col.Caption = " ";
                    col.MinWidth = 100;
                    col.OptionsColumn.AllowEdit = false;
                }
            }
        }

        /// <summary>
        /// Joins the ticks of all root nodes and adds a closing comma. Ticks on A and C give
        /// ",A,C,", and no ticks give ",". Only permissions present in the tree can be written.
        /// </summary>
        private bool SavePermissionTree(IData objIDB)
        {
            SYS_Role_Permission objPermissionInRole = new SYS_Role_Permission();
            objPermissionInRole.IDB = objIDB;
            string strPermissions = "";
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeListPermission.Nodes)
            {
                strPermissions += GetValueFromNode(node);
            }
            strPermissions += ",";
            return objPermissionInRole.Add(Convert.ToInt32(txtRoleID.Text), strPermissions);
        }

        private void LoadScience()
        {
            if (bolHavePermissionInScience)
            {
                // Convert.ToInt32 needs txtRoleID to hold a number, which ShowEditForm sets from
                // the parsed role.
                dtbScience = new SYS_Role_Science().SelectTable(Convert.ToInt32(txtRoleID.Text));
                if (dtbScience != null)
                {
                    this.gcScience.DataSource = dtbScience;
                    gvScience.SetOrder("Order");
                    this.gvScience.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Writes the ticked ScienceIDs in the same comma form; ScienceIDs 3 and 7 give ",3,7,".
        /// </summary>
        private bool SaveScience(IData objIDB)
        {
            if (!bolHavePermissionInScience)
                return true;
            SYS_Role_Science objScience = new SYS_Role_Science();
            objScience.IDB = objIDB;
            string strPermissions = "";
            foreach (DataRow row in dtbScience.Rows)
            {
                if (Convert.ToBoolean(row["Allow"]))
                    strPermissions = strPermissions + "," + row["ScienceID"].ToString();
            }
            strPermissions += ",";
            return objScience.Add(Convert.ToInt32(txtRoleID.Text), strPermissions);
        }
        /// <summary>
        /// Sets Allow on every selected row to the given value; the Chọn and Bỏ chọn menu items
        /// pass true and false.
        /// </summary>
        private void SelectScience(bool value)
        {
            int[] rows = this.gvScience.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                int intRow = rows[i];
                DataRow row = gvScience.GetDataRow(intRow);
                row["Allow"] = value;
            }
        }
        private void LoadSubjectGroup()
        {
            if (bolHavePermissionInSubjectGroup)
            {
                dtbSubjectGroup = new SYS_Role_SubjectGroup().SelectTable(Convert.ToInt32(txtRoleID.Text));
                if (dtbSubjectGroup != null)
                {
                    this.gcSubjectGroup.DataSource = dtbSubjectGroup;
                    gvSubjectGroup.SetOrder("Order");
                    gvSubjectGroup.ExpandAllGroups();
                    this.gvSubjectGroup.BestFitColumns();
                }
            }
        }

        private bool SaveSubjectGroup(IData objIDB)
        {
            if (!bolHavePermissionInSubjectGroup)
                return true;
            SYS_Role_SubjectGroup objSubjectGroup = new SYS_Role_SubjectGroup();
            objSubjectGroup.IDB = objIDB;
            string strPermissions = "";
            foreach (DataRow row in dtbSubjectGroup.Rows)
            {
                if (Convert.ToBoolean(row["Allow"]))
                    strPermissions = strPermissions + "," + row["SubjectGroupID"].ToString();
            }
            strPermissions += ",";
            return objSubjectGroup.Add(Convert.ToInt32(txtRoleID.Text), strPermissions);
        }
        /// <summary>
        /// A selected group row sets Allow on every row of dtbSubjectGroup with the ScienceID of
        /// its first data row. That includes rows hidden by the auto-filter row. A plain data row
        /// only sets itself.
        /// </summary>
        private void SelectSubjectGroup(bool value)
        {
            int[] rows = this.gvSubjectGroup.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                int intRow = rows[i];
                if (gvSubjectGroup.IsGroupRow(intRow))
                {
                    DataRow row = gvSubjectGroup.GetDataRow(gvSubjectGroup.GetDataRowHandleByGroupRowHandle(intRow));
                    string strScienceID = row["ScienceID"].ToString();
                    // The ID is quoted, so the Select filter compares ScienceID as a string value.
                    DataRow[] rowScienceSubjectGroups = dtbSubjectGroup.Select("ScienceID = '" + strScienceID + "'");
                    foreach (DataRow row1 in rowScienceSubjectGroups)
                    {
                        row1["Allow"] = value;
                    }
                }
                else
                    gvSubjectGroup.GetDataRow(intRow)["Allow"] = value;
            }
        }
        private void LoadOffice()
        {
            // Unlike the science and subject group loaders, this one also skips an empty role ID.
            if (bolHavePermissionInOffice && txtRoleID.Text != "")
            {
                dtbOffice = new SYS_Role_Office().SelectTable(Convert.ToInt32(txtRoleID.Text));
                if (dtbOffice != null)
                {
                    this.gcOffice.DataSource = dtbOffice;
                    this.gvOffice.BestFitColumns();
                }
            }
        }
        private bool SaveOffice(IData objIDB)
        {
            if (!bolHavePermissionInOffice)
                return true;
            SYS_Role_Office objOffice = new SYS_Role_Office();
            objOffice.IDB = objIDB;
            string strPermissions = "";
            foreach (DataRow row in dtbOffice.Rows)
            {
                if (Convert.ToBoolean(row["Allow"]))
                    strPermissions = strPermissions + "," + row["OfficeID"].ToString();
            }
            strPermissions += ",";
            return objOffice.Add(Convert.ToInt32(txtRoleID.Text), strPermissions);
        }
        private void SelectOffice(bool value)
        {
            int[] rows = this.gvOffice.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                int intRow = rows[i];
                DataRow row = gvOffice.GetDataRow(intRow);
                row["Allow"] = value;
            }
        }
        private void LoadStore()
        {
            if (bolHavePermissionInStore && txtRoleID.Text != "")
            {
                dtbStore = new SYS_Role_Store().SelectTable(Convert.ToInt32(txtRoleID.Text));
                if (dtbStore != null)
                {
                    this.gcStore.DataSource = dtbStore;
                    this.gvStore.BestFitColumns();
                }
            }
        }
        private bool SaveStore(IData objIDB)
        {
            if (!bolHavePermissionInStore)
                return true;
            SYS_Role_Store objStore = new SYS_Role_Store();
            objStore.IDB = objIDB;
            string strPermissions = "";
            foreach (DataRow row in dtbStore.Rows)
            {
                if (Convert.ToBoolean(row["Allow"]))
                    strPermissions = strPermissions + "," + row["StoreID"].ToString();
            }
            strPermissions += ",";
            return objStore.Add(Convert.ToInt32(txtRoleID.Text), strPermissions);
        }
        private void SelectStore(bool value)
        {
            int[] rows = this.gvStore.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                int intRow = rows[i];
                DataRow row = gvStore.GetDataRow(intRow);
                row["Allow"] = value;
            }
        }
        /// <summary>
        /// An Allow slot whose TitleN is empty gets the read-only text editor, so no checkbox shows
        /// in unused slots. Allow0 is excluded because group and category rows use it for their own
        /// tick.
        /// </summary>
        private void treeListPermission_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            string strColumnName = e.Column.FieldName;
            if (strColumnName.Contains("Allow") && strColumnName != "Allow0")
            {
                object value = e.Node.GetValue(strColumnName.Replace("Allow", "Title"));
                if (value == null || value.ToString() == "")
                {
                    e.RepositoryItem = repositoryItemLabel;
                }
            }

        }

        /// <summary>
        /// Fires before the new value is stored. On a category or group node, the new value is
        /// pushed to that node and to all permission slots under it. On a permission row, only the
        /// edited cell changes.
        /// </summary>
        private void treeListPermission_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            if (treeListPermission.FocusedNode["Title"].ToString() != "")
                SetValueFromStartNode(treeListPermission.FocusedNode, e.Value);
        }



        private void mnuItemRefreshScience_Click(object sender, EventArgs e)
        {
            LoadScience();
        }

        private void mnuItemRefreshSubjectGroup_Click(object sender, EventArgs e)
        {
            LoadSubjectGroup();
        }

        private void mnuItemSelectScience_Click(object sender, EventArgs e)
        {
            SelectScience(true);
        }

        private void mnuItemUnSelectScience_Click(object sender, EventArgs e)
        {
            SelectScience(false);
        }

        private void mnuItemSelectSubjectGroup_Click(object sender, EventArgs e)
        {
            SelectSubjectGroup(true);
        }

        private void mnuItemUnSelectSubjectGroup_Click(object sender, EventArgs e)
        {
            SelectSubjectGroup(false);
        }

        /// <summary>
        /// Rebuilds the tree with the current filter boxes, then ticks it for the picked user or
        /// for the role. While a user is picked, the tree shows that user's permissions, and saving
        /// would write them to the role, so Cập nhật stays disabled.
        /// </summary>
        private void btnFilterPermission_Click(object sender, EventArgs e)
        {
            dtbPermissionTree = null;
            LoadPermissionTree();
            FillPermissionTree();
            btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT) && lookupUsername.EditValue == null;
        }

        /// <summary>
        /// Saves the tree as it is shown to a chosen .xls file. A cancelled dialog does nothing,
        /// and any exception during the export shows an error message.
        /// </summary>
        private void mnuItemExportExcelPermission_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.Filter = "Excel(*.xls)| *.xls";
                if (SaveFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    string FilePath = SaveFileDialog1.FileName;
                    this.treeListPermission.ExportToXls(FilePath);
                    MessageBox.Show("Đã xuất excel thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                MessageBox.Show("Việc xuất excel bị lỗi!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuItemSelectOffice_Click(object sender, EventArgs e)
        {
            SelectOffice(true);
        }

        private void mnuItemUnSelectOffice_Click(object sender, EventArgs e)
        {
            SelectOffice(false);
        }

        private void mnuItemRefreshOffice_Click(object sender, EventArgs e)
        {
            LoadOffice();
        }

        /// <summary>
        /// The office tab's Đóng item closes the whole form, as do the other tabs' close items.
        /// </summary>
        private void mnuItemClose4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuItemSelectStore_Click(object sender, EventArgs e)
        {
            SelectStore(true);
        }

        private void mnuItemUnSelectStore_Click(object sender, EventArgs e)
        {
            SelectStore(false);
        }

        private void mnuItemRefreshStore_Click(object sender, EventArgs e)
        {
            LoadStore();
        }

        /// <summary>
        /// The store tab's Đóng item also closes the whole form.
        /// </summary>
        private void mnuItemCloseStore_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
