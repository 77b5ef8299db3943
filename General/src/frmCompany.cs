/*
 * Shows companies in a grid on a list tab and edits one company on a detail tab, reading and
 * writing through GEN_Company's Search, Get, Add, Update and Delete. The Load handler starts
 * background threads for the teacher lookup and the list, and both marshal back to the UI thread.
 * Add and Edit go through ShowEditForm, which fills the editors from the shared itemCompanyEditing
 * and sets bolIsEditing before switching tabs. Save validates, copies the editors back, persists,
 * then reloads the list and returns to it. The tab-changing handler and the key handler both
 * depend on bolIsEditing, so it must change before any tab switch.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using GeneralObject;
using GeneralService;
using Global;
using Libs;
using Service;

#endregion

namespace General
{
    /// <summary>
    /// One form instance serves both browsing and editing, reached through Instance and Run, and
    /// the function keys are handled at form level.
    /// </summary>
    public class frmCompany : FormBase, IForm
    {
        #region -------------- Variable -----------------

        #region User permission

        /// <summary>
        /// The add, edit and delete codes are checked through UserSession.HasPermission to enable
        /// buttons, label Edit, and gate saving of new or existing records.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_Company_Add";
        public const string PERMISSION_DELETE = "GEN_Company_Delete";
        public const string PERMISSION_EDIT = "GEN_Company_Edit";
        public const string PERMISSION_VIEW = "GEN_Company_View";

        #endregion

        /// <summary>
        /// Created on the first read of Instance and returned on every later read.
        /// </summary>
        private static frmCompany _instance = null;

        /// <summary>
        /// True while the detail tab is shown. It decides which tab switches are allowed and which
        /// function keys act.
        /// </summary>
        bool bolIsEditing = false;
        /// <summary>
        /// This record is shared by the detail form, the delete loop and LoadData, which uses its
        /// CompanyID to select the matching row again after a reload.
        /// </summary>
        GEN_Company itemCompanyEditing = new GEN_Company();

        #endregion

        #region -------------- Instance -----------------

        /// <summary>
        /// Every caller gets the same form, so grid contents and the editing record persist between
        /// uses.
        /// </summary>
        public static frmCompany Instance
        {
            get
            {
                if (_instance == null) _instance = new frmCompany();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared instance to FormManager and passes isShowDialog through unchanged.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        public frmCompany()
        {
            // Must run before any handler, since every handler reads controls created here.
            InitializeComponent();
        }

        #region -------------- Function -----------------

        /// <summary>
        /// Runs at load and again on refresh, so permission changes show up after F5.
        /// </summary>
        void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the same button still opens the detail tab, labelled "Xem".
            // ShowEditForm then disables saving.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        /// <summary>
        /// Fills the teacher lookup that supplies ContactTeacherID. Invoke blocks the calling
        /// worker thread until the UI thread finishes the fill.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
                SIM_TeacherService.InitLookUpEdit(lookupContactTeacherID);
        }

        /// <summary>
        /// Sets GEN_ProvinceService.HaveNewData before reloading the lookup.
        /// </summary>
        public void RefreshReferenceData()
        {
            GEN_ProvinceService.HaveNewData = true;
            LoadReferenceData();
        }

        public void LoadData()
        {
            // LoadData is started on worker threads, so it reruns itself on the UI thread before
            // it touches the grid.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }

            // A fresh GEN_Company is used only to run Search. A null table is treated as a failed
            // read, and the old grid contents stay.
            var itemCompany = new GEN_Company();
            DataTable dtb = itemCompany.Search();
            if (dtb != null)
            {
                gcData.DataSource = dtb;
                // Column setup is applied after the data source is bound, keyed by the name
                // "GEN_Company".
                SYS_GridColumnService.InitGridColumn(gvData, "GEN_Company");

                // After a save, this focuses the edited record again.
                gvData.SearchAndSelectRow("CompanyID", itemCompanyEditing.CompanyID);

                // Edit is enabled only when a row has focus, so an empty result leaves it
                // disabled.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        bool DeleteData()
        {
            // Returns row handles in selection order. After sorting, the backward loop takes the
            // highest handle first, so a selection of 5, 2, 9 becomes 2, 5, 9 and is deleted as 9,
            // 5, 2.
            int[] selectedRows = gvData.GetSelectedRows();
            Array.Sort(selectedRows);
            // Walk the selected handles from last to first so that deleting a row does not shift
            // the handles of rows still waiting to be deleted.
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                var dr = gvData.GetDataRow(selectedRows[i]);

                // This reuses itemCompanyEditing, so after a delete its CompanyID holds the last
                // row tried, and the next LoadData selects by that ID.
                itemCompanyEditing.CompanyID = Convert.ToInt32(dr["CompanyID"]);

                // The store is changed first, and the grid row is removed only when that call
                // succeeds.
                if (itemCompanyEditing.Delete())
                {
                    gvData.DeleteRow(selectedRows[i]);
                }
                else
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    // Stops at the first failed delete. Rows deleted before it stay removed from
                    // both the store and the grid.
                    break;
                }
            }

            // Returns true even after a failed delete, and btnDelete_Click ignores the result.
            return true;
        }

        void ShowEditForm(int? CompanyID)
        {
            // A null ID means add. Otherwise the record is loaded, and saving needs edit
            // permission instead of add permission.
            if (CompanyID != null)
            {
                //Lay thong tin cong ty
                itemCompanyEditing.CompanyID = CompanyID;
                // If loading fails, bolIsEditing and the tab stay unchanged, so the user remains
                // on the list.
                if (!itemCompanyEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }

                // Existing records can be saved only with edit permission. Viewers still see the
                // filled form.
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            }
            else
            {
                //Reset
                itemCompanyEditing = new GEN_Company();

                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }

            // For a new record these are the default values of a fresh GEN_Company.
            txtCompanyName.Text = itemCompanyEditing.CompanyName;
            txtDescription.Text = itemCompanyEditing.Description;
            txtAddress.Text = itemCompanyEditing.Address;
            txtContactMobi.Text = itemCompanyEditing.ContactMobi;
            txtContactName.Text = itemCompanyEditing.ContactName;
            txtContactPosition.Text = itemCompanyEditing.ContactPosition;
            txtEmail.Text = itemCompanyEditing.Email;
            txtTel.Text = itemCompanyEditing.Tel;
            txtFax.Text = itemCompanyEditing.Fax;
            txtWebsite.Text = itemCompanyEditing.Website;
            txtBranch.Text = itemCompanyEditing.Branch;

            // Numeric and lookup editors take EditValue directly, so a null field leaves the
            // editor empty.
            txtBeginContactAtYear.EditValue = itemCompanyEditing.BeginContactAtYear;
            txtRequestPersonNumber.EditValue = itemCompanyEditing.RequestPersonNumber;
            lookupContactTeacherID.EditValue = itemCompanyEditing.ContactTeacherID;
            chkIsActived.Checked = itemCompanyEditing.IsActived;
            chkIsDefault.Checked = itemCompanyEditing.IsDefault;
            txtOrderIndex.EditValue = itemCompanyEditing.OrderIndex;

            // Gan trang thai dang edit
            bolIsEditing = true;
            // Because bolIsEditing is already true, the page-changing handler allows this switch
            // to tpDetail.
            tcData.SelectedTabPage = tpDetail;

            txtCompanyName.Focus();
        }

        /// <summary>
        /// Runs before SaveEditForm. On failure it warns, focuses the offending editor and returns
        /// false, and nothing is saved.
        /// </summary>
        bool IsValidEditForm()
        {
            // A name made only of whitespace is rejected, matching the trimmed value that is
            // saved.
            if (txtCompanyName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên công ty!");
                txtCompanyName.Focus();
                return false;
            }

            // This check is required, because SaveEditForm calls ToString on this EditValue.
            if (lookupContactTeacherID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn cán bộ tiếp nhận!");
                lookupContactTeacherID.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies every editor into the shared record, then adds or updates it. The tab stays on
        /// the form when this returns false.
        /// </summary>
        bool SaveEditForm()
        {
            // TextTrim supplies the trimmed text for each string field.
            itemCompanyEditing.CompanyName = txtCompanyName.TextTrim;
            itemCompanyEditing.Tel = txtTel.TextTrim;
            itemCompanyEditing.Fax = txtFax.TextTrim;
            itemCompanyEditing.Email = txtEmail.TextTrim;
            itemCompanyEditing.Website = txtWebsite.TextTrim;
            itemCompanyEditing.ContactMobi = txtContactMobi.TextTrim;
            itemCompanyEditing.ContactPosition = txtContactPosition.TextTrim;
            itemCompanyEditing.ContactName = txtContactName.TextTrim;
            itemCompanyEditing.Address = txtAddress.TextTrim;
            itemCompanyEditing.Description = txtDescription.TextTrim;
            itemCompanyEditing.Branch = txtBranch.TextTrim;
            // Numeric editors are read through EditValueInt32.
            itemCompanyEditing.BeginContactAtYear = txtBeginContactAtYear.EditValueInt32;
            itemCompanyEditing.RequestPersonNumber = txtRequestPersonNumber.EditValueInt32;
            // The lookup value is stored as its string form. IsValidEditForm has already made sure
            // it is not null.
            itemCompanyEditing.ContactTeacherID = lookupContactTeacherID.EditValue.ToString();
            itemCompanyEditing.IsActived = chkIsActived.Checked;
            itemCompanyEditing.IsDefault = chkIsDefault.Checked;
            itemCompanyEditing.OrderIndex = txtOrderIndex.EditValueInt32;

            // A null CompanyID marks a new record. Add stamps CreatedUser, and Update stamps
            // UpdatedUser.
            if (itemCompanyEditing.CompanyID == null)
            {
                itemCompanyEditing.CreatedUser = UserSession.Username;
                if (itemCompanyEditing.Add()) return true;
            }
            else
            {
                itemCompanyEditing.UpdatedUser = UserSession.Username;
                if (itemCompanyEditing.Update()) return true;
            }

            // Reached only when Add or Update returned false. The editors keep their values, so
            // the user can retry.
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }

        #endregion

        #region -------------- Events -----------------

        /// <summary>
        /// Also called by mnuItemRefresh_Click, so it runs on every refresh as well as on first
        /// show.
        /// </summary>
        private void frmCompany_Load(object sender, EventArgs e)
        {
            // Both loads run off the UI thread, and permissions and tooltips are applied without
            // waiting for them.
            new Thread(LoadReferenceData).Start();
            // The two threads are not ordered, so the lookup and the grid can fill in either
            // order.
            new Thread(LoadData).Start();

            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gvData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        /// <summary>
        /// A null ID makes ShowEditForm start a blank record under add permission.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion happens only when the confirmation returns Yes.
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // The focused row may have been deleted, so edit availability is recomputed.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                // Flags GEN_CompanyService that company data has changed.
                GEN_CompanyService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Also wired to the grid's double-click and to the Edit menu item. With no focused row it
        /// does nothing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gvData.GetFocusedDataRow();
            if (dr != null)
            {
                // The CompanyID column of the focused row is converted to int and reloaded by
                // ShowEditForm.
                ShowEditForm(Convert.ToInt32(dr["CompanyID"]));
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // Clear the flag before returning to tpList, or the page-changing handler
                    // cancels the switch.
                    bolIsEditing = false;
                    // The reload runs on a worker thread while the tab switches at once, so the
                    // list can briefly show old data.
                    new Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    // Set after a successful save, the same as after a delete.
                    GEN_CompanyService.HaveNewData = true;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Edits are dropped because values reach itemCompanyEditing only in SaveEditForm. The
            // next ShowEditForm overwrites the editors anyway.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Reference data is flagged and reloaded before the Load handler starts its own lookup
            // thread, so the lookup is filled twice.
            RefreshReferenceData();
            // Refresh reruns the Load handler, which reloads both data sets and applies
            // permissions again.
            frmCompany_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Cancelling the event leaves the current tab selected, including when the user clicks a
        /// tab header.
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The tab lock lets the user reach tpDetail only while editing and tpList only while
            // not. Every code path that switches tabs must set bolIsEditing first.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        private void frmCompany_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so these keys reach the form before the focused control. The
            // handlers are called with null event args, and none of them read the args.
            switch (e.KeyData)
            {
                case Keys.F1: //Trợ giúp				
                    ShowToolTip();
                    break;
                case Keys.F2: //Sửa
                    // btnEdit_Click itself checks for a focused row, so F2 with an empty grid does
                    // nothing.
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                    break;
                // F3 and F4 both delete, and only when the delete button is enabled.
                case Keys.F3:
                case Keys.F4: //Xóa
                    // btnDelete.Enabled already combines selection and delete permission, so the
                    // key follows the same rules as the button.
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5: //Nạp lại
                    if (!bolIsEditing)
                        mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6: //Lưu
                    // Saving by key obeys the same permission as the save button.
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    break;
                // F7 is caught and ignored.
                case Keys.F7:
                    break;
                case Keys.F8: //Thêm	
                    // btnAdd.Enabled carries the add permission set in CheckPermission.
                    if (btnAdd.Enabled && !bolIsEditing)
                        btnAdd_Click(sender, null);
                    break;
                // Escape leaves the detail tab without saving, and only while editing.
                case Keys.Escape: //Bỏ qua	
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
            }
        }

        #endregion

        private void txtCompanyName_Load(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnAdd;
        private Control.DgButton btnDelete;
        private Control.DgButton btnEdit;
        private Control.DgButton btnClose;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtCompanyName;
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
        private Control.URichTextEdit txtDescription;
        private Control.ULookUpEdit lookupContactTeacherID;
        private Control.UCalcEdit txtOrderIndex;
        private Control.DgCheckEdit chkIsDefault;
        private Control.DgCheckEdit chkIsActived;
        private Control.UTextEdit txtAddress;
        private Control.UTextEdit txtTel;
        private Control.UTextEdit txtFax;
        private Control.UTextEdit txtWebsite;
        private Control.UTextEdit txtEmail;
        private Control.UTextEdit txtContactMobi;
        private Control.UTextEdit txtContactPosition;
        private Control.UTextEdit txtContactName;
        private Control.UCalcEdit txtBeginContactAtYear;
        private Control.UTextEdit txtBranch;
        private Control.UCalcEdit txtRequestPersonNumber;

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then hands off to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs, the grid and its context menu. Several controls share handlers:
        /// grid double-click, the Edit menu and btnEdit all call btnEdit_Click. MultiSelect is on,
        /// so DeleteData can receive several handles. The Save menu item is hidden and has no
        /// handler. KeyPreview lets frmCompany_KeyDown see keys first, and tcData starts on tpList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompany));
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new ContextMenuStrip();
            this.mnuItemAdd = new ToolStripMenuItem();
            this.mnuItemDelete = new ToolStripMenuItem();
            this.mnuItemEdit = new ToolStripMenuItem();
            this.mnuItemSave = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mnuItemRefresh = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuItemExportToExcel = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuItemClose = new ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.btnClose = new Control.DgButton();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.tpDetail = new Control.DgTabPage();
            this.txtBeginContactAtYear = new Control.UCalcEdit();
            this.txtContactMobi = new Control.UTextEdit();
            this.txtContactPosition = new Control.UTextEdit();
            this.txtContactName = new Control.UTextEdit();
            this.txtWebsite = new Control.UTextEdit();
            this.txtEmail = new Control.UTextEdit();
            this.txtFax = new Control.UTextEdit();
            this.txtTel = new Control.UTextEdit();
            this.txtAddress = new Control.UTextEdit();
            this.txtOrderIndex = new Control.UCalcEdit();
            this.chkIsDefault = new Control.DgCheckEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.lookupContactTeacherID = new Control.ULookUpEdit();
            this.txtDescription = new Control.URichTextEdit();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtCompanyName = new Control.UTextEdit();
            this.txtBranch = new Control.UTextEdit();
            this.txtRequestPersonNumber = new Control.UCalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new Point(3, 3);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new Size(673, 331);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.DoubleClick += new EventHandler(this.btnEdit_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new ToolStripItem[] {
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
            this.mnuPopupGrid.Size = new Size(181, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::General.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = Keys.F8;
            this.mnuItemAdd.Size = new Size(180, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::General.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = Keys.F4;
            this.mnuItemDelete.Size = new Size(180, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::General.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = Keys.F2;
            this.mnuItemEdit.Size = new Size(180, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = Keys.F6;
            this.mnuItemSave.Size = new Size(180, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(177, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = Keys.F5;
            this.mnuItemRefresh.Size = new Size(180, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(177, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::General.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((Keys)((Keys.Control | Keys.E)));
            this.mnuItemExportToExcel.Size = new Size(180, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(177, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((Keys)((Keys.Control | Keys.X)));
            this.mnuItemClose.Size = new Size(180, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.SelectionChanged += new SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // tcData
            // 
            this.tcData.Dock = DockStyle.Fill;
            this.tcData.Location = new Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new Size(689, 423);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new Size(683, 370);
            this.tpList.Text = "Danh sách công ty";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Image = global::General.Properties.Resources.Cancel;
            this.btnClose.Location = new Point(601, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnEdit.Image = global::General.Properties.Resources.Edit;
            this.btnEdit.Location = new Point(173, 340);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnDelete.Image = global::General.Properties.Resources.Delete;
            this.btnDelete.Location = new Point(92, 340);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnAdd.Image = global::General.Properties.Resources.Add;
            this.btnAdd.Location = new Point(11, 340);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.txtRequestPersonNumber);
            this.tpDetail.Controls.Add(this.txtBranch);
            this.tpDetail.Controls.Add(this.txtBeginContactAtYear);
            this.tpDetail.Controls.Add(this.txtContactMobi);
            this.tpDetail.Controls.Add(this.txtContactPosition);
            this.tpDetail.Controls.Add(this.txtContactName);
            this.tpDetail.Controls.Add(this.txtWebsite);
            this.tpDetail.Controls.Add(this.txtEmail);
            this.tpDetail.Controls.Add(this.txtFax);
            this.tpDetail.Controls.Add(this.txtTel);
            this.tpDetail.Controls.Add(this.txtAddress);
            this.tpDetail.Controls.Add(this.txtOrderIndex);
            this.tpDetail.Controls.Add(this.chkIsDefault);
            this.tpDetail.Controls.Add(this.chkIsActived);
            this.tpDetail.Controls.Add(this.lookupContactTeacherID);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtCompanyName);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new Size(683, 397);
            this.tpDetail.Text = "Chi tiết công ty";
            // 
            // txtBeginContactAtYear
            // 
            this.txtBeginContactAtYear.Caption = "Năm liên hệ:";
            this.txtBeginContactAtYear.DisplayMask = "#,###";
            this.txtBeginContactAtYear.EditMask = "";
            this.txtBeginContactAtYear.EditorLeft = 110;
            this.txtBeginContactAtYear.EditValue = ((object)(0L));
            this.txtBeginContactAtYear.EditValueDouble = 0D;
            this.txtBeginContactAtYear.EditValueInt32 = 0;
            this.txtBeginContactAtYear.EditValueInt64 = 0L;
            this.txtBeginContactAtYear.Location = new Point(28, 177);
            this.txtBeginContactAtYear.MaxLength = 0;
            this.txtBeginContactAtYear.Name = "txtBeginContactAtYear";
            this.txtBeginContactAtYear.ReadOnly = false;
            this.txtBeginContactAtYear.Size = new Size(261, 21);
            this.txtBeginContactAtYear.TabIndex = 10;
            // 
            // txtContactMobi
            // 
            this.txtContactMobi.AllowNull = true;
            this.txtContactMobi.Caption = "Điện thoại:";
            this.txtContactMobi.EditorBackColor = SystemColors.Window;
            this.txtContactMobi.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtContactMobi.EditorLeft = 110;
            this.txtContactMobi.EditValue = null;
            this.txtContactMobi.EditValueDouble = null;
            this.txtContactMobi.EditValueInt32 = null;
            this.txtContactMobi.Location = new Point(314, 150);
            this.txtContactMobi.MaxLength = 0;
            this.txtContactMobi.Name = "txtContactMobi";
            this.txtContactMobi.PasswordChar = '\0';
            this.txtContactMobi.ReadOnly = false;
            this.txtContactMobi.Size = new Size(343, 21);
            this.txtContactMobi.TabIndex = 9;
            this.txtContactMobi.TextTrim = "";
            // 
            // txtContactPosition
            // 
            this.txtContactPosition.AllowNull = true;
            this.txtContactPosition.Caption = "Chức vụ:";
            this.txtContactPosition.EditorBackColor = SystemColors.Window;
            this.txtContactPosition.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtContactPosition.EditorLeft = 110;
            this.txtContactPosition.EditValue = null;
            this.txtContactPosition.EditValueDouble = null;
            this.txtContactPosition.EditValueInt32 = null;
            this.txtContactPosition.Location = new Point(28, 150);
            this.txtContactPosition.MaxLength = 0;
            this.txtContactPosition.Name = "txtContactPosition";
            this.txtContactPosition.PasswordChar = '\0';
            this.txtContactPosition.ReadOnly = false;
            this.txtContactPosition.Size = new Size(261, 21);
            this.txtContactPosition.TabIndex = 8;
            this.txtContactPosition.TextTrim = "";
            // 
            // txtContactName
            // 
            this.txtContactName.AllowNull = true;
            this.txtContactName.Caption = "Người liên hệ:";
            this.txtContactName.EditorBackColor = SystemColors.Window;
            this.txtContactName.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtContactName.EditorLeft = 110;
            this.txtContactName.EditValue = null;
            this.txtContactName.EditValueDouble = null;
            this.txtContactName.EditValueInt32 = null;
            this.txtContactName.Location = new Point(28, 123);
            this.txtContactName.MaxLength = 0;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.PasswordChar = '\0';
            this.txtContactName.ReadOnly = false;
            this.txtContactName.Size = new Size(629, 21);
            this.txtContactName.TabIndex = 7;
            this.txtContactName.TextTrim = "";
            // 
            // txtWebsite
            // 
            this.txtWebsite.AllowNull = true;
            this.txtWebsite.Caption = "Website:";
            this.txtWebsite.EditorBackColor = SystemColors.Window;
            this.txtWebsite.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtWebsite.EditorLeft = 60;
            this.txtWebsite.EditValue = null;
            this.txtWebsite.EditValueDouble = null;
            this.txtWebsite.EditValueInt32 = null;
            this.txtWebsite.Location = new Point(314, 96);
            this.txtWebsite.MaxLength = 0;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.PasswordChar = '\0';
            this.txtWebsite.ReadOnly = false;
            this.txtWebsite.Size = new Size(343, 21);
            this.txtWebsite.TabIndex = 6;
            this.txtWebsite.TextTrim = "";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.Caption = "Email:";
            this.txtEmail.EditorBackColor = SystemColors.Window;
            this.txtEmail.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtEmail.EditorLeft = 110;
            this.txtEmail.EditValue = null;
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.Location = new Point(28, 96);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new Size(261, 21);
            this.txtEmail.TabIndex = 5;
            this.txtEmail.TextTrim = "";
            // 
            // txtFax
            // 
            this.txtFax.AllowNull = true;
            this.txtFax.Caption = "Fax:";
            this.txtFax.EditorBackColor = SystemColors.Window;
            this.txtFax.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtFax.EditorLeft = 60;
            this.txtFax.EditValue = null;
            this.txtFax.EditValueDouble = null;
            this.txtFax.EditValueInt32 = null;
            this.txtFax.Location = new Point(314, 69);
            this.txtFax.MaxLength = 0;
            this.txtFax.Name = "txtFax";
            this.txtFax.PasswordChar = '\0';
            this.txtFax.ReadOnly = false;
            this.txtFax.Size = new Size(343, 21);
            this.txtFax.TabIndex = 4;
            this.txtFax.TextTrim = "";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại:";
            this.txtTel.EditorBackColor = SystemColors.Window;
            this.txtTel.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtTel.EditorLeft = 110;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.Location = new Point(28, 69);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new Size(261, 21);
            this.txtTel.TabIndex = 3;
            this.txtTel.TextTrim = "";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.Caption = "Địa chỉ:";
            this.txtAddress.EditorBackColor = SystemColors.Window;
            this.txtAddress.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtAddress.EditorLeft = 110;
            this.txtAddress.EditValue = null;
            this.txtAddress.EditValueDouble = null;
            this.txtAddress.EditValueInt32 = null;
            this.txtAddress.Location = new Point(28, 42);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new Size(629, 21);
            this.txtAddress.TabIndex = 2;
            this.txtAddress.TextTrim = "";
            // 
            // txtOrderIndex
            // 
            this.txtOrderIndex.Caption = "Thứ tự hiển thị:";
            this.txtOrderIndex.DisplayMask = "#,###";
            this.txtOrderIndex.EditMask = "";
            this.txtOrderIndex.EditorLeft = 100;
            this.txtOrderIndex.EditValue = ((object)(0L));
            this.txtOrderIndex.EditValueDouble = 0D;
            this.txtOrderIndex.EditValueInt32 = 0;
            this.txtOrderIndex.EditValueInt64 = 0L;
            this.txtOrderIndex.Location = new Point(350, 330);
            this.txtOrderIndex.MaxLength = 0;
            this.txtOrderIndex.Name = "txtOrderIndex";
            this.txtOrderIndex.ReadOnly = false;
            this.txtOrderIndex.Size = new Size(241, 21);
            this.txtOrderIndex.TabIndex = 17;
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.Location = new Point(233, 331);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Properties.Caption = "Mặc định";
            this.chkIsDefault.Size = new Size(75, 19);
            this.chkIsDefault.TabIndex = 16;
            // 
            // chkIsActived
            // 
            this.chkIsActived.Location = new Point(127, 331);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Kích hoạt";
            this.chkIsActived.Size = new Size(75, 19);
            this.chkIsActived.TabIndex = 15;
            // 
            // lookupContactTeacherID
            // 
            this.lookupContactTeacherID.AllowNull = true;
            this.lookupContactTeacherID.Caption = "Cán bộ trường:";
            this.lookupContactTeacherID.DataSource = null;
            this.lookupContactTeacherID.EditorLeft = 110;
            this.lookupContactTeacherID.EditValue = null;
            this.lookupContactTeacherID.Location = new Point(314, 177);
            this.lookupContactTeacherID.Name = "lookupContactTeacherID";
            this.lookupContactTeacherID.ReadOnly = false;
            this.lookupContactTeacherID.RowFilter = "";
            this.lookupContactTeacherID.Size = new Size(343, 21);
            this.lookupContactTeacherID.TabIndex = 11;
            this.lookupContactTeacherID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtDescription
            // 
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 110;
            this.txtDescription.EditValue = null;
            this.txtDescription.Location = new Point(28, 238);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(629, 86);
            this.txtDescription.TabIndex = 14;
            this.txtDescription.TextTrim = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::General.Properties.Resources.Undo;
            this.btnCancel.Location = new Point(206, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::General.Properties.Resources.Save;
            this.btnSaveEdit.Location = new Point(125, 356);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new Size(75, 23);
            this.btnSaveEdit.TabIndex = 18;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new EventHandler(this.btnSaveEdit_Click);
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AllowNull = true;
            this.txtCompanyName.Caption = "Tên công ty:";
            this.txtCompanyName.EditorBackColor = SystemColors.Window;
            this.txtCompanyName.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtCompanyName.EditorLeft = 110;
            this.txtCompanyName.EditValue = null;
            this.txtCompanyName.EditValueDouble = null;
            this.txtCompanyName.EditValueInt32 = null;
            this.txtCompanyName.Location = new Point(28, 15);
            this.txtCompanyName.MaxLength = 0;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.PasswordChar = '\0';
            this.txtCompanyName.ReadOnly = false;
            this.txtCompanyName.Size = new Size(629, 21);
            this.txtCompanyName.TabIndex = 1;
            this.txtCompanyName.TextTrim = "";
            this.txtCompanyName.Load += new EventHandler(this.txtCompanyName_Load);
            // 
            // txtBranch
            // 
            this.txtBranch.AllowNull = true;
            this.txtBranch.Caption = "Ngành nghề SX:";
            this.txtBranch.EditorBackColor = SystemColors.Window;
            this.txtBranch.EditorForeColor = Color.FromArgb(32, 31, 53);
            this.txtBranch.EditorLeft = 110;
            this.txtBranch.EditValue = null;
            this.txtBranch.EditValueDouble = null;
            this.txtBranch.EditValueInt32 = null;
            this.txtBranch.Location = new Point(314, 204);
            this.txtBranch.MaxLength = 0;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.PasswordChar = '\0';
            this.txtBranch.ReadOnly = false;
            this.txtBranch.Size = new Size(343, 21);
            this.txtBranch.TabIndex = 13;
            this.txtBranch.TextTrim = "";
            // 
            // txtRequestPersonNumber
            // 
            this.txtRequestPersonNumber.Caption = "Nhu cầu NL:";
            this.txtRequestPersonNumber.DisplayMask = "#,###";
            this.txtRequestPersonNumber.EditMask = "";
            this.txtRequestPersonNumber.EditorLeft = 110;
            this.txtRequestPersonNumber.EditValue = ((object)(0L));
            this.txtRequestPersonNumber.EditValueDouble = 0D;
            this.txtRequestPersonNumber.EditValueInt32 = 0;
            this.txtRequestPersonNumber.EditValueInt64 = 0L;
            this.txtRequestPersonNumber.Location = new Point(28, 204);
            this.txtRequestPersonNumber.MaxLength = 0;
            this.txtRequestPersonNumber.Name = "txtRequestPersonNumber";
            this.txtRequestPersonNumber.ReadOnly = false;
            this.txtRequestPersonNumber.Size = new Size(261, 21);
            this.txtRequestPersonNumber.TabIndex = 12;
            // 
            // frmCompany
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(689, 423);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmCompany";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Công ty";
            this.Load += new EventHandler(this.frmCompany_Load);
            this.KeyDown += new KeyEventHandler(this.frmCompany_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
