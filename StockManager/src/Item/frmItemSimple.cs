/*
 * Provides a form for adding or editing one stock item, shown as a single reused instance through
 * Instance and Run. LoadData fills the editors from a stored item when given a positive ID and
 * records that ID, which later decides add versus update. On load, LoadReferenceData starts on a
 * worker thread and marshals itself back to the UI thread to fill the lookups. Saving validates
 * the editors, then SaveData copies them into the shared itemItemEditing object inside a
 * transaction. ResetData clears the form back to "new item" mode.
 */
#region

using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using JalvoZo;
using GeneralService;
using GeneralObject;
using Global;
using Libs;
using SMSObject;
using SMSService;
using StockManager.Properties;

#endregion

namespace StockManager.Item
{
    public partial class frmItemSimple : FormBase, IForm
    {
        #region Quyen

        /// <summary>
        /// CheckPermission uses the add or edit code, depending on whether an item ID is loaded.
        /// </summary>
        public const string PERMISSION_ADD = "SMS_Item_Add";
        public const string PERMISSION_DELETE = "SMS_Item_Delete";
        public const string PERMISSION_EDIT = "SMS_Item_Edit";
        public const string PERMISSION_VIEW = "SMS_Item_View";

        #endregion

        #region thanh phan tu phat sinh

        /// <summary>
        /// Set true only after a successful save and reset to false on every Load, so a caller can
        /// read IsOk after the form closes to learn whether anything was stored.
        /// </summary>
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Null means a new item: SaveData calls Add, and CheckPermission checks the add right. Any
        /// value means Update and the edit right.
        /// </summary>
        private long? lngInputItemID = null;
        public long? InputItemID
        {
            get { return lngInputItemID; }
            set { lngInputItemID = value; }
        }

        /// <summary>
        /// Receives itemItemEditing.ItemID after a save, so after an Add it holds the ID assigned
        /// to the new row.
        /// </summary>
        private long? lngItemIDSaved = null;
        public long? ItemIDSaved
        {
            get { return lngItemIDSaved; }
            set { lngItemIDSaved = value; }
        }

        private long? lngScheduleID = -1;
        private long? lngItemHistoryID = -1;
        private long? lngContactID = -1;
        private long? lngItemFileID = -1;
        private DataTable dtbItemUser = null;

        private bool bolIsEditing = false;
        /// <summary>
        /// Shared by LoadData, SaveData and CreateNewCode. ResetData swaps in a fresh instance so
        /// the next save does not reuse the previous item's ID.
        /// </summary>
        private SMS_Item itemItemEditing = new SMS_Item();

        /// <summary>
        /// Created on first access and then reused, so field values and lookups persist between
        /// showings of the form.
        /// </summary>
        private static frmItemSimple _instance = null;
        public static frmItemSimple Instance
        {
            get
            {
                if (_instance == null) _instance = new frmItemSimple();
                return frmItemSimple._instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(frmItemSimple.Instance, isShowDialog);
        }

        #endregion        

        #region Khoi dong trang

        public frmItemSimple()
        {
            InitializeComponent();
        }

        #endregion

        #region Kiem tra quyen su dung chuc nang/nut

        /// <summary>
        /// CheckPermission runs in Load, so InputItemID must already be set by LoadData for the
        /// edit right to be checked. For example, LoadData(15) before showing requires the edit
        /// code, while no call requires the add code.
        /// </summary>
        private void CheckPermission()
        {
            if (!lngInputItemID.HasValue)
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            else
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Also sets lngInputItemID to null, so the next save adds. Description, VAT and the second
        /// unit keep their current values.
        /// </summary>
        public void ResetData()
        {
            lngInputItemID = null;
            itemItemEditing = new SMS_Item();

            txtBarcode.Text = "";
            txtItemCode.Text = "";
            txtItemName.Text = "";
            lookupItemGroupID.EditValue = null;
            lookupUnitID.EditValue = null;
            txtRetailPrice.EditValue = txtWholePrice.EditValue = txtInputPrice.EditValue = 0;
        }

        public void LoadReferenceData()
        {
            // Load calls this method from a worker thread, and the editors may only be touched on
            // the UI thread, so the call is re-posted there synchronously.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            // bolIsRefresh is false until F5 is pressed, so the first call binds all three lookups
            // through their services. After F5 it stays true, and later calls only mark the
            // services with HaveNewData and refresh the group and unit lookups.
            if (bolIsRefresh)
            {
                SMS_ItemService.HaveNewData = true;
                SMS_ItemGroupService.HaveNewData = true;
                SMS_ItemService.HaveNewData = true;
                lookupItemGroupID.Refresh();
                lookupUnitID.Refresh();
            }
            else
            {
                GEN_UnitService.InitLookUpEdit(lookupUnitID);
                SMS_ItemGroupService.InitLookUpEdit(lookupItemGroupID);
                SMS_ItemService.InitLookUpEdit(lookupItemName);
            }
        }

        public void LoadData(long? lngItemID)
        {
            LoadReferenceData();
            lngInputItemID = lngItemID;

            // A null ID compares as false here, so only a positive ID loads data. If Get fails,
            // the editors keep their previous contents.
            if (lngInputItemID > 0)
            {
                itemItemEditing = new SMS_Item();
                itemItemEditing.ItemID = lngInputItemID;
                if (!itemItemEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu nhập bị lỗi!");
                }
                else
                {   
                    txtBarcode.Text = itemItemEditing.Barcode;
                    txtItemCode.Text = itemItemEditing.ItemCode;
                    txtItemName.Text = itemItemEditing.ItemName;
                    txtDescription.EditValue = (itemItemEditing.Description);
                    lookupItemGroupID.EditValue = itemItemEditing.ItemGroupID;
                    lookupUnitID.EditValue = itemItemEditing.UnitID;
                    // The second unit editor shows the first unit, matching SaveData, which always
                    // stores UnitID2 equal to UnitID.
                    lookupUnitID2.EditValue = itemItemEditing.UnitID;
                    txtInputPrice.EditValue = itemItemEditing.InputPrice;
                    txtWholePrice.EditValue = itemItemEditing.WholePrice;
                    txtRetailPrice.EditValue = itemItemEditing.RetailPrice;
                    txtItemVAT.EditValue = itemItemEditing.ItemVAT;

                    bolIsEditing = true;
                    txtItemCode.Focus();
                }
            }
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure, with a warning and focus on the
        /// offending editor. Only the name, group and the two sale prices are required.
        /// </summary>
        private bool IsValidEditForm()
        {
            // TextTrim, as SaveData stores the name, so a name of spaces counts as empty.
            if (txtItemName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên hàng!");
                txtItemName.Focus();
                return false;
            }

            if (lookupItemGroupID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn loại hàng");
                lookupItemGroupID.Focus();
                return false;
            }

            if (txtWholePrice.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập giá bán sỉ!");
                txtWholePrice.Focus();
                return false;
            }

            if (txtRetailPrice.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập giá bán lẻ!");
                txtRetailPrice.Focus();
                return false;
            }

            return true;
        }

        private void CreateNewCode()
        {
            // Runs the named procedure and takes the NewID column of its first row as the item
            // code. With no table or no rows, the current code is left unchanged.
            DataTable dtbNewID = itemItemEditing.GetDataTable("SMS_Item_GetForAdd");
            if (dtbNewID != null && dtbNewID.Rows.Count > 0)
            {
                DataRow drNewID = dtbNewID.Rows[0];
                txtItemCode.Text = drNewID["NewID"].ToString();
            }
        }

        /// <summary>
        /// Returns false on a failed Add or Update without reaching CommitTransaction. The error
        /// text is matched for "PRIMARY KEY" to report a duplicate code, and for "uq_Barcode" to
        /// report a duplicate barcode.
        /// </summary>
        private bool SaveData()
        {
            SMS_Item itemExist = new SMS_Item();
            itemItemEditing.BeginTransaction();

            // itemExist is given the same IDB as the item being saved, so it works inside the
            // transaction just begun.
            itemExist.IDB = itemItemEditing.IDB;

            itemItemEditing.ItemCode = txtItemCode.TextTrim;
            itemItemEditing.Barcode = txtBarcode.TextTrim;
            itemItemEditing.ItemName = txtItemName.TextTrim;
            // The English name is derived from the trimmed name through Filter.FilterVietkey each
            // time the item is saved.
            itemItemEditing.ItemNameEn = JalvoZo.Filter.FilterVietkey(itemItemEditing.ItemName);            
            itemItemEditing.UnitID = lookupUnitID.EditValueInt32;            
            itemItemEditing.ItemGroupID = lookupItemGroupID.EditValueInt32;
            itemItemEditing.IsActived = true;
            // The second unit is always the first unit with ratio 1, whatever the second unit
            // editor shows.
            itemItemEditing.UnitID2 = itemItemEditing.UnitID;            
            itemItemEditing.UnitRatio2 = 1;
            // Cost price is set equal to input price. Convert.ToDecimal turns a null EditValue
            // into 0.
            itemItemEditing.CostPrice = itemItemEditing.InputPrice = Convert.ToDecimal(txtInputPrice.EditValue);
            itemItemEditing.WholePrice = Convert.ToDecimal(txtWholePrice.EditValue);
            itemItemEditing.RetailPrice = Convert.ToDecimal(txtRetailPrice.EditValue);
            itemItemEditing.ItemVAT = txtItemVAT.EditValueInt32;            
            itemItemEditing.Description = txtDescription.TextTrim;            

            if (!lngInputItemID.HasValue)
            {
                itemItemEditing.CreatedUser = UserSession.Username;
                if (!itemItemEditing.Add())
                {
                    if (itemItemEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã hàng!");
                    else if (itemItemEditing.ErrorException.Message.Contains("uq_Barcode"))
                        ErrorManager.Error("Trùng mã vạch!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                    return false;
                }
                lngItemIDSaved = itemItemEditing.ItemID;
            }
            else
            {
                itemItemEditing.UpdatedUser = UserSession.Username;
                if (!itemItemEditing.Update())
                {
                    if (itemItemEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã hàng!");
                    else if (itemItemEditing.ErrorException.Message.Contains("uq_Barcode"))
                        ErrorManager.Error("Trùng mã vạch!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                    return false;
                }
            }            

            itemItemEditing.CommitTransaction();

            bolIsOk = true;
            return true;
        }

        /// <summary>
        /// Runs on its own thread. It waits 4 seconds, then posts the hide back to the UI thread.
        /// If the form has been closed and its handle is gone, BeginInvoke throws
        /// InvalidOperationException, which is ignored.
        /// </summary>
        public void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        #endregion

        #region Events

        private void frmItemSimple_Load(object sender, EventArgs e)
        {
            // A null group data source means the lookups have not been bound yet, so reference
            // data is loaded once per form instance rather than on every show.
            if (lookupItemGroupID.DataSource == null)
            {
                Thread t = new Thread(LoadReferenceData);
                t.Start();
                SetToolTip();
            }
            CheckPermission();
            bolIsOk = false;
        }

        #endregion

        #region Buttons Events

        /// <summary>
        /// On success with chkAddMore checked, the form stays open, is cleared for another new
        /// item, and shows "saved" for 4 seconds. Otherwise it clears and closes. chkAddMore is
        /// hidden in the layout, so its checked state comes only from code.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    // Also covers the update path, where SaveData leaves lngItemIDSaved untouched.
                    lngItemIDSaved = itemItemEditing.ItemID;
                    bolIsOk = true;
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        Thread t = new Thread(HideCmdResult);
                        t.Start();
                    }
                    else
                    {
                        ResetData();
                        this.Close();
                    }
                }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region ShortKey

        bool bolIsRefresh = false;
        /// <summary>
        /// Only F1, F5, F6 and Escape do anything. F6 saves only when the save button is enabled,
        /// so it respects CheckPermission.
        /// </summary>
        private void frmItemSimple_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    bolIsRefresh = true;
                    LoadReferenceData();
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.Escape:
                    // The first Escape moves focus to the cancel button, and a second Escape while
                    // it has focus closes the form.
                    if (btnCancel.Focused) btnCancel_Click(sender, null); else btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Wired to lookupItemName.Validated. When an existing item is picked, it copies that
        /// item's name, unit and group into the editors as a template. lngInputItemID is not
        /// changed, so saving still follows the current add or update mode. A null or non-positive
        /// selection does nothing.
        /// </summary>
        private void txtItemName_Validated(object sender, EventArgs e)
        {
            if (lookupItemName.EditValueInt32 > 0)
            {
                SMS_Item itemOthers = new SMS_Item();
                itemOthers.ItemID = lookupItemName.EditValueInt32;

                if (itemOthers.Get())
                {
                    txtItemName.Text = itemOthers.ItemName;
                    lookupUnitID.EditValue = itemOthers.UnitID;
                    lookupItemGroupID.EditValue = itemOthers.ItemGroupID;
                }
                else
                {
                    MessageManager.Warning("Hệ thống đang bận chưa lấy được thông tin hàng hóa củ để sao chép");
                    lookupItemName.Focus();
                }
            }
        }

        #endregion
    }
}
