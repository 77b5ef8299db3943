/*
 * Edits one stock input request slip: a header with input type, number, date, requester, store,
 * partner, money totals and review fields, above a detail grid bound to dtbData. Rows reach the
 * grid from the item picker, from barcodes, vendor codes or group codes typed into the grid, from
 * an Excel import, or from the quick new-item dialog. ProcessRow computes each row's amounts and
 * TotalDetail sums them into the header fields. Saving runs IsValidEditForm, then SaveData, which
 * first creates any missing catalogue items, then writes the master and detail rows in one
 * transaction and raises SaveCompleted. The form is used as one shared instance, and closing it
 * calls ResetData to clear the slip and the temporary barcodes reserved by the current user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Global;
using Libs;
using SystemManager.Report;
using Control;
using SMSObject;
using StockManager.Declaration;
using StockManager.Item;
using SMSService;
using CRMManager.Partner;

namespace StockManager.Order.Input
{
    /// <summary>
    /// A dialog built on FormBase and IForm. Callers go through the shared Instance: call LoadData
    /// with a slip ID to open an existing slip or leave it empty for a new one, show it with Run,
    /// then read IsOk and InputOrderIDSaved after it closes, or subscribe to SaveCompleted to hear
    /// about each commit.
    /// </summary>
    public class frmInputOrderDetail : FormBase, IForm
    {
        #region  --Define permissions--
        /// <summary>
        /// Permission codes passed to UserSession. ADD and EDIT decide whether the slip can be
        /// saved, VIEW scopes the office and store lists, REVIEW enables the review box, and
        /// EDIT_EXTEND together with EDIT unlocks the slip number and date.
        /// </summary>
        public const string PERMISSION_ADD = "SMS_InputOrder_Add";
        public const string PERMISSION_DELETE = "SMS_InputOrder_Delete";
        public const string PERMISSION_EDIT = "SMS_InputOrder_Edit";
        public const string PERMISSION_VIEW = "SMS_InputOrder_View";
        public const string PERMISSION_REVIEW = "SMS_InputOrder_Review";
        /// <summary>
        /// Quick-add codes. The item code gates the new-item button and menu entry, and the partner
        /// code gates the partner control's add button. Both also need ADD or EDIT, as
        /// CheckPermission combines them.
        /// </summary>
        public const string PERMISSION_ADDNEWITEMQUICK = "SMS_Item_AddNewItemQuick";
        public const string PERMISSION_ADDNEWPARTNERQUICK = "CRM_Partner_AddNewPartnerQuick";
        public const string PERMISSION_ADDNEWEMPLOYEEQUICK = "HRS_Employee_AddNewEmployeeQuick";
        public const string PERMISSION_EDIT_EXTEND = "SMS_InputOrder_Edit_Extend";
        #endregion

        #region  --Define fields--
        /// <summary>
        /// Signature of SaveCompleted. The argument is the InputOrderID of the slip that has just
        /// been committed.
        /// </summary>
        public delegate void SaveCompletedDelegate(long? inputOrderID);
        /// <summary>
        /// Backing field for Instance. It is created on first access and then handed to every
        /// caller, so field values persist between uses of the form.
        /// </summary>
        private static frmInputOrderDetail _instance = null;

        /// <summary>
        /// Owns the designer-created components, such as the grid's context menu, and Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.DgLabel lblCmdResult;
        private Control.DgLabel lblMessage;
        private Control.DgButton btnSaveAndClose;
        /// <summary>
        /// Vehicle lookup, hidden in the designer. Its value is still written to VehicleID on save,
        /// restored by LoadData and cleared by ResetData.
        /// </summary>
        private Control.UGridLookUpEdit lookupVehicleID;
        private Control.UTextEdit txtWorking;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnPrint;
        private Control.DgButton btnReset;
        private Control.DgButton btnAddNewItem;
        private Control.UDateTimeEdit2 dtmInputOrderDate;
        private Control.UGridLookUpEdit lookupInputTypeID;
        private Control.UTextEdit txtInputOrderCode;
        private Control.UTextEdit txtDescription;
        private Control.DgCheckEdit chkAddMore;
        /// <summary>
        /// Read-only amount in words, rewritten by the txtTotalPaymentMoney change handler.
        /// </summary>
        private Control.UTextEdit txtTotalPaymentMoneyText;
        /// <summary>
        /// Amount payable after discount. TotalDetail, LoadData and the discount box's Validated
        /// handler all write it, and SaveData stores its Int64 value as TotalPaymentMoney.
        /// </summary>
        private Control.UCalcEdit txtTotalPaymentMoney;
        private System.Windows.Forms.GroupBox gbxReview;
        private Control.UTextEdit txtReviewComment;
        private Control.DgCheckEdit chkIsReviewed;
        /// <summary>
        /// The only editable money box in the header. Its value is subtracted from the after-tax
        /// total in both its Validated handler and TotalDetail.
        /// </summary>
        private Control.UCalcEdit txtTotalDiscountMoney;
        /// <summary>
        /// Sum of the Money column as set by TotalDetail, or payment plus discount after LoadData.
        /// </summary>
        private Control.UCalcEdit txtTotalAfterTaxMoney;
        /// <summary>
        /// Detail grid, bound to dtbData by LoadDetail. Its view hides soft-deleted rows and offers
        /// a new-item row at the top only while saving is allowed.
        /// </summary>
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;

        //--Enable popup menu
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddNewItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItemImportExcel;
        //--------------------

        private bool bolIsOk = false;

        /// <summary>
        /// ID of the slip being edited, where null means a new, unsaved slip. It chooses Add or
        /// Update in SaveData, gates number generation in CreateNewCode, and selects the add or
        /// edit rule in CheckPermission.
        /// </summary>
        private long? lngInputOrderID = null;

        private long? lngOutputVoucherID = null;

        /// <summary>
        /// ID of the last slip saved. ResetData does not clear it, so it still holds the ID after
        /// the form closes, even though FormClosing has already wiped lngInputOrderID.
        /// </summary>
        private long? lngInputOrderIDSaved = null;

        private bool bolCheckInputType = false;

        /// <summary>
        /// Master business object for the slip. Its IDB carries the transaction that both the
        /// master and detail writes share, and its InputOrderID is filled in by Add.
        /// </summary>
        private SMS_InputOrder itemInputOrderEditing = new SMS_InputOrder();

        /// <summary>
        /// Detail rows bound to the grid, and null until LoadDetail succeeds. Besides the item and
        /// money columns, each row carries IsDeleted for soft deletes and InputOrderDetailIDTemp
        /// for IDs that are not yet committed.
        /// </summary>
        private DataTable dtbData = null;

        /// <summary>
        /// True when lookups and grid columns should be rebuilt from fresh data. It starts true, is
        /// cleared by LoadDetail, and is set again by a refresh or after a quick-added item.
        /// </summary>
        private bool bolIsRefresh = true;

        //Save the value to compare
        private decimal decTotalQuantity = 0;
        /// <summary>
        /// Header totals, recomputed by TotalDetail from the grid and loaded by LoadData. SaveData
        /// writes quantity, goods money and tax money from these fields and does not recompute
        /// them, so TotalDetail must have run after the last row change.
        /// </summary>
        private decimal decTotalGoodMoney = 0;
        private decimal decTotalMoney = 0;
        private decimal decTotalGSTMoney = 0;
        private decimal decTotalPSTMoney = 0;
        private decimal decTotalTaxMoney = 0;
        /// <summary>
        /// Default tax percentages. ProcessRow fills blank VAT, GST and PST cells from them, and
        /// AddItem and the Excel import fall back to them when an item's own rate is 0.
        /// </summary>
        private int intVAT = 0;
        private int intGST = 0;
        private int intPST = 0;

        /// <summary>
        /// Suffix appended to the report file name when printing. It is taken from the selected
        /// input type's ReportTemplate.
        /// </summary>
        private string strReportTemplate = "";

        /// <summary>
        /// Raised at the end of a successful SaveData, after the commit and after the temporary
        /// detail IDs have been copied in.
        /// </summary>
        public event SaveCompletedDelegate SaveCompleted;

        /// <summary>
        /// Partner picker. Its PartnerID is stored on the slip, scopes the vendor-code lookups, and
        /// is attached to vendor codes created at save.
        /// </summary>
        private CRMManager.Partner.UPartner uPartner;
        /// <summary>
        /// Office and store picker. A store change raises EditValueChanged, which asks
        /// CreateNewCode for a new slip number.
        /// </summary>
        private Declaration.UStore uStore;

        /// <summary>
        /// Set while gvData_CellValueChanging is processing a cell, so the grid changes that
        /// handler causes are ignored.
        /// </summary>
        private bool bolProcessRow = false;

        /// <summary>
        /// Requester. IsValidEditForm requires it, and LoadReferenceData defaults it to the
        /// logged-in employee for a new slip.
        /// </summary>
        private ValneFen.HR.Employee.UEmployee2 uInputOrderUser;
        /// <summary>
        /// Deliverer, hidden in the designer. Its EmployeeID is still saved as DeliverUser and
        /// restored by LoadData.
        /// </summary>
        private ValneFen.HR.Employee.UEmployee2 uDeliverUser;
        #endregion

        #region --Constructor--

        public frmInputOrderDetail()
        {
            InitializeComponent();
        }
        #endregion

        #region --Designer--
        /// <summary>
        /// Standard designer disposal. The components are released only on an explicit Dispose, and
        /// then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. CheckPermission replaces the grid's new-row position and the save and
        /// add enabled states at load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInputOrderDetail));
            txtDescription = new Control.UTextEdit();
            lblCmdResult = new Control.DgLabel();
            txtInputOrderCode = new Control.UTextEdit();
            lookupInputTypeID = new Control.UGridLookUpEdit();
            dtmInputOrderDate = new Control.UDateTimeEdit2();
            chkAddMore = new Control.DgCheckEdit();
            btnReset = new Control.DgButton();
            btnCancel = new Control.DgButton();
            btnSave = new Control.DgButton();
            txtTotalPaymentMoneyText = new Control.UTextEdit();
            txtTotalPaymentMoney = new Control.UCalcEdit();
            gcData = new Control.DgGridControl();
            mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(components);
            mnuItemAddNewItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuItemImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            gvData = new Control.DgGridView();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            txtWorking = new Control.UTextEdit();
            lookupVehicleID = new Control.UGridLookUpEdit();
            uDeliverUser = new ValneFen.HR.Employee.UEmployee2();
            uInputOrderUser = new ValneFen.HR.Employee.UEmployee2();
            btnAddNewItem = new Control.DgButton();
            gbxReview = new System.Windows.Forms.GroupBox();
            txtReviewComment = new Control.UTextEdit();
            chkIsReviewed = new Control.DgCheckEdit();
            txtTotalAfterTaxMoney = new Control.UCalcEdit();
            uPartner = new CRMManager.Partner.UPartner();
            uStore = new StockManager.Declaration.UStore();
            txtTotalDiscountMoney = new Control.UCalcEdit();
            lblMessage = new Control.DgLabel();
            btnPrint = new Control.DgButton();
            btnSaveAndClose = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcData)).BeginInit();
            mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            gbxReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkIsReviewed.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // txtDescription
            //
            txtDescription.AllowNull = true;
            txtDescription.Caption = "Ghi chú:";
            txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            txtDescription.EditorLeft = 85;
            txtDescription.EditValue = null;
            txtDescription.EditValueDouble = null;
            txtDescription.EditValueInt32 = null;
            txtDescription.EnterMoveNext = true;
            txtDescription.FontSize = 9F;
            txtDescription.Location = new System.Drawing.Point(11, 140);
            txtDescription.MaxLength = 0;
            txtDescription.Name = "txtDescription";
            txtDescription.PasswordChar = '\0';
            txtDescription.ReadOnly = false;
            txtDescription.Size = new System.Drawing.Size(1032, 22);
            txtDescription.TabIndex = 7;
            txtDescription.TextTrim = "";
            //
            // lblCmdResult
            //
            lblCmdResult.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            lblCmdResult.Location = new System.Drawing.Point(517, 526);
            lblCmdResult.Name = "lblCmdResult";
            lblCmdResult.Size = new System.Drawing.Size(70, 14);
            lblCmdResult.TabIndex = 100;
            lblCmdResult.Text = "Đã lưu xong!";
            lblCmdResult.Visible = false;
            //
            // txtInputOrderCode
            //
            txtInputOrderCode.AllowNull = false;
            txtInputOrderCode.Caption = "Số phiếu:";
            txtInputOrderCode.EditorBackColor = System.Drawing.SystemColors.Window;
            txtInputOrderCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            txtInputOrderCode.EditorLeft = 85;
            txtInputOrderCode.EditValue = null;
            txtInputOrderCode.EditValueDouble = null;
            txtInputOrderCode.EditValueInt32 = null;
            txtInputOrderCode.EnterMoveNext = true;
            txtInputOrderCode.FontSize = 9F;
            txtInputOrderCode.Location = new System.Drawing.Point(287, 10);
            txtInputOrderCode.MaxLength = 0;
            txtInputOrderCode.Name = "txtInputOrderCode";
            txtInputOrderCode.PasswordChar = '\0';
            txtInputOrderCode.ReadOnly = false;
            txtInputOrderCode.Size = new System.Drawing.Size(202, 21);
            txtInputOrderCode.TabIndex = 3;
            txtInputOrderCode.TextTrim = "";
            //
            // lookupInputTypeID
            //
            lookupInputTypeID.AllowNull = false;
            lookupInputTypeID.Caption = "H. thức nhập:";
            lookupInputTypeID.DataSource = null;
            lookupInputTypeID.EditorLeft = 85;
            lookupInputTypeID.EditValue = null;
            lookupInputTypeID.EditValueInt32 = null;
            lookupInputTypeID.EditValueInt64 = null;
            lookupInputTypeID.EditValueString = null;
            lookupInputTypeID.EditValueText = "";
            lookupInputTypeID.FontSize = 9F;
            lookupInputTypeID.Location = new System.Drawing.Point(10, 10);
            lookupInputTypeID.Name = "lookupInputTypeID";
            lookupInputTypeID.ReadOnly = false;
            lookupInputTypeID.RowFilter = "";
            lookupInputTypeID.Size = new System.Drawing.Size(255, 21);
            lookupInputTypeID.TabIndex = 0;
            lookupInputTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lookupInputTypeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(lookupInputTypeID_EditValueChanged);
            //
            // dtmInputOrderDate
            //
            dtmInputOrderDate.Caption = "Ngày yêu cầu:";
            dtmInputOrderDate.EditorLeft = 85;
            dtmInputOrderDate.EditValue = null;
            dtmInputOrderDate.EditValueDate = null;
            dtmInputOrderDate.EditValueDateTime = null;
            dtmInputOrderDate.FormatString = "00/00/0000 00:00:00";
            dtmInputOrderDate.Location = new System.Drawing.Point(287, 35);
            dtmInputOrderDate.Name = "dtmInputOrderDate";
            dtmInputOrderDate.ReadOnly = false;
            dtmInputOrderDate.Size = new System.Drawing.Size(202, 21);
            dtmInputOrderDate.TabIndex = 4;
            //
            // chkAddMore
            //
            chkAddMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            chkAddMore.EditValue = true;
            chkAddMore.EnterMoveNextControl = true;
            chkAddMore.Location = new System.Drawing.Point(374, 524);
            chkAddMore.Name = "chkAddMore";
            chkAddMore.Properties.Caption = "Thêm liên tục";
            chkAddMore.Size = new System.Drawing.Size(121, 19);
            chkAddMore.TabIndex = 13;
            chkAddMore.TabStop = false;
            //
            // btnReset
            //
            btnReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnReset.Image = StockManager.Properties.Resources.Refresh;
            btnReset.Location = new System.Drawing.Point(5, 520);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(106, 23);
            btnReset.TabIndex = 4;
            btnReset.TabStop = false;
            btnReset.Text = "Làm lại";
            btnReset.Click += new System.EventHandler(btnReset_Click);
            //
            // btnCancel
            //
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Image = StockManager.Properties.Resources.Cancel;
            btnCancel.Location = new System.Drawing.Point(960, 520);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(97, 23);
            btnCancel.TabIndex = 5;
            btnCancel.TabStop = false;
            btnCancel.Text = "Đóng";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSave.Image = StockManager.Properties.Resources.Save;
            btnSave.Location = new System.Drawing.Point(117, 520);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(106, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = "Cập nhật";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            //
            // txtTotalPaymentMoneyText
            //
            txtTotalPaymentMoneyText.AllowNull = true;
            txtTotalPaymentMoneyText.Caption = "Bằng chữ:";
            txtTotalPaymentMoneyText.EditorBackColor = System.Drawing.SystemColors.Info;
            txtTotalPaymentMoneyText.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            txtTotalPaymentMoneyText.EditorLeft = 85;
            txtTotalPaymentMoneyText.EditValue = null;
            txtTotalPaymentMoneyText.EditValueDouble = null;
            txtTotalPaymentMoneyText.EditValueInt32 = null;
            txtTotalPaymentMoneyText.EnterMoveNext = true;
            txtTotalPaymentMoneyText.FontSize = 9F;
            txtTotalPaymentMoneyText.Location = new System.Drawing.Point(287, 113);
            txtTotalPaymentMoneyText.MaxLength = 0;
            txtTotalPaymentMoneyText.Name = "txtTotalPaymentMoneyText";
            txtTotalPaymentMoneyText.PasswordChar = '\0';
            txtTotalPaymentMoneyText.ReadOnly = true;
            txtTotalPaymentMoneyText.Size = new System.Drawing.Size(753, 21);
            txtTotalPaymentMoneyText.TabIndex = 10;
            txtTotalPaymentMoneyText.TabStop = false;
            txtTotalPaymentMoneyText.TextTrim = "";
            //
            // txtTotalPaymentMoney
            //
            txtTotalPaymentMoney.Caption = "Tổng tiền sau thuế:";
            txtTotalPaymentMoney.DisplayMask = "#,###";
            txtTotalPaymentMoney.EditMask = "";
            txtTotalPaymentMoney.EditorLeft = 130;
            txtTotalPaymentMoney.EditValue = 0L;
            txtTotalPaymentMoney.EditValueDouble = 0D;
            txtTotalPaymentMoney.EditValueInt32 = 0;
            txtTotalPaymentMoney.EditValueInt64 = 0L;
            txtTotalPaymentMoney.Location = new System.Drawing.Point(11, 65);
            txtTotalPaymentMoney.MaxLength = 0;
            txtTotalPaymentMoney.Name = "txtTotalPaymentMoney";
            txtTotalPaymentMoney.ReadOnly = true;
            txtTotalPaymentMoney.Size = new System.Drawing.Size(256, 21);
            txtTotalPaymentMoney.TabIndex = 9;
            txtTotalPaymentMoney.TabStop = false;
            txtTotalPaymentMoney.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(txtTotalPaymentMoney_EditValueChanged);
            //
            // gcData
            //
            gcData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gcData.ContextMenuStrip = mnuPopupGrid;
            gcData.EnterMoveNextControl = true;
            gcData.Location = new System.Drawing.Point(5, 221);
            gcData.MainView = gvData;
            gcData.Name = "gcData";
            gcData.Size = new System.Drawing.Size(1053, 293);
            gcData.TabIndex = 1;
            gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvData });
            gcData.KeyDown += new System.Windows.Forms.KeyEventHandler(gcData_KeyDown);
            //
            // mnuPopupGrid
            //
            mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                mnuItemAddNewItem,
                mnuItemAdd,
                mnuItemSave,
                mnuItemPrint,
                mnuItemDelete,
                toolStripSeparator3,
                mnuItemRefresh,
                toolStripSeparator1,
                mnuItemImportExcel,
                mnuItemExportToExcel,
                toolStripSeparator2,
                mnuItemClose});
            mnuPopupGrid.Name = "mnuPopupGrid";
            mnuPopupGrid.Size = new System.Drawing.Size(179, 220);
            //
            // mnuItemAddNewItem
            //
            mnuItemAddNewItem.Image = StockManager.Properties.Resources.Add;
            mnuItemAddNewItem.Name = "mnuItemAddNewItem";
            mnuItemAddNewItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            mnuItemAddNewItem.Size = new System.Drawing.Size(178, 22);
            mnuItemAddNewItem.Text = "Thêm hàng mới";
            mnuItemAddNewItem.Click += new System.EventHandler(btnAddNewItem_Click);
            //
            // mnuItemAdd
            //
            mnuItemAdd.Image = StockManager.Properties.Resources.Search;
            mnuItemAdd.Name = "mnuItemAdd";
            mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            mnuItemAdd.Size = new System.Drawing.Size(178, 22);
            mnuItemAdd.Text = "Chọn hàng";
            mnuItemAdd.Click += new System.EventHandler(mnuItemAdd_Click);
            //
            // mnuItemSave
            //
            mnuItemSave.Image = (System.Drawing.Image)resources.GetObject("mnuItemSave.Image");
            mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            mnuItemSave.Name = "mnuItemSave";
            mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            mnuItemSave.Size = new System.Drawing.Size(178, 22);
            mnuItemSave.Text = "Cập nhật";
            mnuItemSave.Click += new System.EventHandler(btnSave_Click);
            //
            // mnuItemPrint
            //
            mnuItemPrint.Image = StockManager.Properties.Resources.print1;
            mnuItemPrint.Name = "mnuItemPrint";
            mnuItemPrint.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            mnuItemPrint.Size = new System.Drawing.Size(178, 22);
            mnuItemPrint.Text = "In";
            mnuItemPrint.Click += new System.EventHandler(btnPrint_Click);
            //
            // mnuItemDelete
            //
            mnuItemDelete.Enabled = false;
            mnuItemDelete.Image = StockManager.Properties.Resources.Delete;
            mnuItemDelete.Name = "mnuItemDelete";
            mnuItemDelete.Size = new System.Drawing.Size(178, 22);
            mnuItemDelete.Text = "Xoá hàng";
            mnuItemDelete.Click += new System.EventHandler(mnuItemDelete_Click);
            //
            // toolStripSeparator3
            //
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
            //
            // mnuItemRefresh
            //
            mnuItemRefresh.Image = (System.Drawing.Image)resources.GetObject("mnuItemRefresh.Image");
            mnuItemRefresh.Name = "mnuItemRefresh";
            mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            mnuItemRefresh.Size = new System.Drawing.Size(178, 22);
            mnuItemRefresh.Text = "Nạp lại";
            mnuItemRefresh.Click += new System.EventHandler(mnuItemRefresh_Click);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            //
            // mnuItemImportExcel
            //
            mnuItemImportExcel.Name = "mnuItemImportExcel";
            mnuItemImportExcel.Size = new System.Drawing.Size(178, 22);
            mnuItemImportExcel.Text = "Nhập từ excel";
            mnuItemImportExcel.Visible = false;
            mnuItemImportExcel.Click += new System.EventHandler(mnuItemImportExcel_Click);
            //
            // mnuItemExportToExcel
            //
            mnuItemExportToExcel.Image = StockManager.Properties.Resources.excel;
            mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            mnuItemExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            mnuItemExportToExcel.Size = new System.Drawing.Size(178, 22);
            mnuItemExportToExcel.Text = "Xuất excel";
            mnuItemExportToExcel.Visible = false;
            mnuItemExportToExcel.Click += new System.EventHandler(mnuItemExportToExcel_Click);
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
            //
            // mnuItemClose
            //
            mnuItemClose.Image = (System.Drawing.Image)resources.GetObject("mnuItemClose.Image");
            mnuItemClose.Name = "mnuItemClose";
            mnuItemClose.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            mnuItemClose.Size = new System.Drawing.Size(178, 22);
            mnuItemClose.Text = "Đóng";
            mnuItemClose.Click += new System.EventHandler(btnCancel_Click);
            //
            // gvData
            //
            gvData.GridControl = gcData;
            gvData.IndicatorWidth = 35;
            gvData.IsSelecting = false;
            gvData.LanguageID = 1;
            gvData.Name = "gvData";
            gvData.OptionsSelection.MultiSelect = true;
            gvData.OptionsView.ColumnAutoWidth = false;
            gvData.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gvData.OptionsView.ShowAutoFilterRow = true;
            gvData.OptionsView.ShowFooter = true;
            gvData.OptionsView.ShowGroupPanel = false;
            gvData.ResetGridColumn = true;
            gvData.RowFilter = "";
            gvData.SummaryCollection = "";
            gvData.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gvData_RowCellClick);
            gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvData_RowCellStyle);
            gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvData_SelectionChanged);
            gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(gvData_ShowingEditor);
            gvData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvData_CellValueChanging);
            gvData.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gvData_InvalidRowException);
            gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvData_ValidateRow);
            gvData.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(gvData_RowUpdated);
            gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvData_ValidatingEditor);
            //
            // groupControl1
            //
            groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupControl1.Controls.Add(txtWorking);
            groupControl1.Controls.Add(lookupVehicleID);
            groupControl1.Controls.Add(uDeliverUser);
            groupControl1.Controls.Add(uInputOrderUser);
            groupControl1.Controls.Add(btnAddNewItem);
            groupControl1.Controls.Add(gbxReview);
            groupControl1.Controls.Add(txtDescription);
            groupControl1.Controls.Add(txtTotalAfterTaxMoney);
            groupControl1.Controls.Add(uPartner);
            groupControl1.Controls.Add(uStore);
            groupControl1.Controls.Add(txtInputOrderCode);
            groupControl1.Controls.Add(lookupInputTypeID);
            groupControl1.Controls.Add(dtmInputOrderDate);
            groupControl1.Controls.Add(txtTotalPaymentMoney);
            groupControl1.Controls.Add(txtTotalPaymentMoneyText);
            groupControl1.Controls.Add(txtTotalDiscountMoney);
            groupControl1.Location = new System.Drawing.Point(6, 7);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(1052, 208);
            groupControl1.TabIndex = 0;
            //
            // txtWorking
            //
            txtWorking.AllowNull = true;
            txtWorking.Caption = "Lý do nhập:";
            txtWorking.EditorBackColor = System.Drawing.SystemColors.Window;
            txtWorking.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            txtWorking.EditorLeft = 85;
            txtWorking.EditValue = null;
            txtWorking.EditValueDouble = null;
            txtWorking.EditValueInt32 = null;
            txtWorking.EnterMoveNext = true;
            txtWorking.FontSize = 9F;
            txtWorking.Location = new System.Drawing.Point(287, 61);
            txtWorking.MaxLength = 0;
            txtWorking.Name = "txtWorking";
            txtWorking.PasswordChar = '\0';
            txtWorking.ReadOnly = false;
            txtWorking.Size = new System.Drawing.Size(459, 22);
            txtWorking.TabIndex = 32;
            txtWorking.TextTrim = "";
            //
            // lookupVehicleID
            //
            lookupVehicleID.AllowNull = true;
            lookupVehicleID.Caption = "Chành xe:";
            lookupVehicleID.DataSource = null;
            lookupVehicleID.EditorLeft = 70;
            lookupVehicleID.EditValue = null;
            lookupVehicleID.EditValueInt32 = null;
            lookupVehicleID.EditValueInt64 = null;
            lookupVehicleID.EditValueString = null;
            lookupVehicleID.EditValueText = "";
            lookupVehicleID.FontSize = 9F;
            lookupVehicleID.Location = new System.Drawing.Point(772, 62);
            lookupVehicleID.Name = "lookupVehicleID";
            lookupVehicleID.ReadOnly = false;
            lookupVehicleID.RowFilter = "";
            lookupVehicleID.Size = new System.Drawing.Size(268, 21);
            lookupVehicleID.TabIndex = 31;
            lookupVehicleID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lookupVehicleID.Visible = false;
            //
            // uDeliverUser
            //
            uDeliverUser.AllowNull = true;
            uDeliverUser.Caption = "Người giao:";
            uDeliverUser.CaptionParent = "Phòng ban:";
            uDeliverUser.DepartmentID = null;
            uDeliverUser.EditorLeft = 70;
            uDeliverUser.EmployeeID = null;
            uDeliverUser.IsShowAddNewButton = true;
            uDeliverUser.IsShowDepartment = true;
            uDeliverUser.Location = new System.Drawing.Point(772, 89);
            uDeliverUser.Name = "uDeliverUser";
            uDeliverUser.ReadOnly = false;
            uDeliverUser.Size = new System.Drawing.Size(268, 22);
            uDeliverUser.TabIndex = 2;
            uDeliverUser.TabStopDepartment = false;
            uDeliverUser.TabStopEmployee = true;
            uDeliverUser.Visible = false;
            //
            // uInputOrderUser
            //
            uInputOrderUser.AllowNull = false;
            uInputOrderUser.Caption = "Người yêu cầu:";
            uInputOrderUser.CaptionParent = "Phòng ban:";
            uInputOrderUser.DepartmentID = null;
            uInputOrderUser.EditorLeft = 85;
            uInputOrderUser.EmployeeID = null;
            uInputOrderUser.IsShowAddNewButton = true;
            uInputOrderUser.IsShowDepartment = false;
            uInputOrderUser.Location = new System.Drawing.Point(11, 37);
            uInputOrderUser.Name = "uInputOrderUser";
            uInputOrderUser.ReadOnly = false;
            uInputOrderUser.Size = new System.Drawing.Size(255, 22);
            uInputOrderUser.TabIndex = 1;
            uInputOrderUser.TabStopDepartment = false;
            uInputOrderUser.TabStopEmployee = true;
            //
            // btnAddNewItem
            //
            btnAddNewItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnAddNewItem.Image = StockManager.Properties.Resources.Add;
            btnAddNewItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnAddNewItem.Location = new System.Drawing.Point(913, 180);
            btnAddNewItem.Name = "btnAddNewItem";
            btnAddNewItem.Size = new System.Drawing.Size(127, 23);
            btnAddNewItem.TabIndex = 10;
            btnAddNewItem.Text = "Thêm hàng mới";
            btnAddNewItem.Click += new System.EventHandler(btnAddNewItem_Click);
            //
            // gbxReview
            //
            gbxReview.Controls.Add(txtReviewComment);
            gbxReview.Controls.Add(chkIsReviewed);
            gbxReview.Location = new System.Drawing.Point(4, 168);
            gbxReview.Name = "gbxReview";
            gbxReview.Size = new System.Drawing.Size(884, 39);
            gbxReview.TabIndex = 9;
            gbxReview.TabStop = false;
            gbxReview.Text = "Thông tin duyệt phiếu";
            //
            // txtReviewComment
            //
            txtReviewComment.AllowNull = true;
            txtReviewComment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtReviewComment.Caption = "";
            txtReviewComment.EditorBackColor = System.Drawing.SystemColors.Window;
            txtReviewComment.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            txtReviewComment.EditorLeft = 0;
            txtReviewComment.EditValue = null;
            txtReviewComment.EditValueDouble = null;
            txtReviewComment.EditValueInt32 = null;
            txtReviewComment.EnterMoveNext = true;
            txtReviewComment.FontSize = 9F;
            txtReviewComment.Location = new System.Drawing.Point(94, 14);
            txtReviewComment.MaxLength = 0;
            txtReviewComment.Name = "txtReviewComment";
            txtReviewComment.PasswordChar = '\0';
            txtReviewComment.ReadOnly = false;
            txtReviewComment.Size = new System.Drawing.Size(783, 21);
            txtReviewComment.TabIndex = 1;
            txtReviewComment.TextTrim = "";
            //
            // chkIsReviewed
            //
            chkIsReviewed.EnterMoveNextControl = true;
            chkIsReviewed.Location = new System.Drawing.Point(5, 15);
            chkIsReviewed.Name = "chkIsReviewed";
            chkIsReviewed.Properties.Caption = "Duyệt";
            chkIsReviewed.Size = new System.Drawing.Size(86, 19);
            chkIsReviewed.TabIndex = 0;
            //
            // txtTotalAfterTaxMoney
            //
            txtTotalAfterTaxMoney.Caption = "Tổng tiền thanh toán:";
            txtTotalAfterTaxMoney.DisplayMask = "#,###";
            txtTotalAfterTaxMoney.EditMask = "";
            txtTotalAfterTaxMoney.EditorLeft = 130;
            txtTotalAfterTaxMoney.EditValue = 0L;
            txtTotalAfterTaxMoney.EditValueDouble = 0D;
            txtTotalAfterTaxMoney.EditValueInt32 = 0;
            txtTotalAfterTaxMoney.EditValueInt64 = 0L;
            txtTotalAfterTaxMoney.Location = new System.Drawing.Point(11, 113);
            txtTotalAfterTaxMoney.MaxLength = 0;
            txtTotalAfterTaxMoney.Name = "txtTotalAfterTaxMoney";
            txtTotalAfterTaxMoney.ReadOnly = true;
            txtTotalAfterTaxMoney.Size = new System.Drawing.Size(255, 21);
            txtTotalAfterTaxMoney.TabIndex = 19;
            txtTotalAfterTaxMoney.TabStop = false;
            //
            // uPartner
            //
            uPartner.AllowNull = false;
            uPartner.EditorLeft = 70;
            uPartner.IsShowAddNewButton = true;
            uPartner.Location = new System.Drawing.Point(772, 9);
            uPartner.Name = "uPartner";
            uPartner.PartnerCaption = "Đối tác:";
            uPartner.PartnerID = null;
            uPartner.PartnerTypeCaption = "Loại đối tác:";
            uPartner.PartnerTypeID = null;
            uPartner.ReadOnly = false;
            uPartner.Size = new System.Drawing.Size(268, 46);
            uPartner.TabIndex = 6;
            //
            // uStore
            //
            uStore.AllowNull = false;
            uStore.EditorLeft = 70;
            uStore.Location = new System.Drawing.Point(510, 10);
            uStore.Name = "uStore";
            uStore.OfficeCaption2 = "Chi nhánh:";
            uStore.OfficeFilter = "";
            uStore.OfficeID = null;
            uStore.ReadOnly = false;
            uStore.Size = new System.Drawing.Size(236, 46);
            uStore.StoreCaption2 = "Kho hàng:";
            uStore.StoreFilter = "";
            uStore.StoreID = null;
            uStore.TabIndex = 5;
            uStore.EditValueChanged += new StockManager.Declaration.UStore.EditValueChangedDelegate(uStore_EditValueChanged);
            //
            // txtTotalDiscountMoney
            //
            txtTotalDiscountMoney.Caption = "Chiết khấu:";
            txtTotalDiscountMoney.DisplayMask = "#,###";
            txtTotalDiscountMoney.EditMask = "";
            txtTotalDiscountMoney.EditorLeft = 130;
            txtTotalDiscountMoney.EditValue = 0L;
            txtTotalDiscountMoney.EditValueDouble = 0D;
            txtTotalDiscountMoney.EditValueInt32 = 0;
            txtTotalDiscountMoney.EditValueInt64 = 0L;
            txtTotalDiscountMoney.Location = new System.Drawing.Point(11, 89);
            txtTotalDiscountMoney.MaxLength = 0;
            txtTotalDiscountMoney.Name = "txtTotalDiscountMoney";
            txtTotalDiscountMoney.ReadOnly = false;
            txtTotalDiscountMoney.Size = new System.Drawing.Size(255, 21);
            txtTotalDiscountMoney.TabIndex = 8;
            txtTotalDiscountMoney.Validated += new System.EventHandler(txtTotalDiscountMoney_Validated);
            //
            // lblMessage
            //
            lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            lblMessage.Location = new System.Drawing.Point(639, 526);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(4, 14);
            lblMessage.TabIndex = 106;
            lblMessage.Text = ".";
            //
            // btnPrint
            //
            btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnPrint.Image = StockManager.Properties.Resources.print;
            btnPrint.Location = new System.Drawing.Point(848, 520);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(106, 23);
            btnPrint.TabIndex = 3;
            btnPrint.Text = "In Phiếu";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            //
            // btnSaveAndClose
            //
            btnSaveAndClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSaveAndClose.Image = StockManager.Properties.Resources.Save;
            btnSaveAndClose.Location = new System.Drawing.Point(229, 520);
            btnSaveAndClose.Name = "btnSaveAndClose";
            btnSaveAndClose.Size = new System.Drawing.Size(132, 23);
            btnSaveAndClose.TabIndex = 109;
            btnSaveAndClose.Text = "Cập nhật và đóng";
            btnSaveAndClose.Click += new System.EventHandler(btnSaveAndClose_Click);
            //
            // frmInputOrderDetail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 545);
            this.Controls.Add(btnSaveAndClose);
            this.Controls.Add(lblMessage);
            this.Controls.Add(btnPrint);
            this.Controls.Add(chkAddMore);
            this.Controls.Add(groupControl1);
            this.Controls.Add(lblCmdResult);
            this.Controls.Add(btnReset);
            this.Controls.Add(btnSave);
            this.Controls.Add(btnCancel);
            this.Controls.Add(gcData);
            this.KeyPreview = true;
            this.Name = "frmInputOrderDetail";
            this.ShowIcon = false;
            this.Text = "YÊU CẦU NHẬP KHO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmInputOrderDetail_FormClosing);
            this.Load += new System.EventHandler(frmInputOrderDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmInputOrderDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcData)).EndInit();
            mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            gbxReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkIsReviewed.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region  --Set/Get method--
        /// <summary>
        /// Becomes true after a successful save. Load sets it back to false each time the form is
        /// shown, so it reports only on the latest showing.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Setting this loads nothing. LoadData is what reads the slip and sets the same field.
        /// </summary>
        public long? InputOrderID
        {
            get { return lngInputOrderID; }
            set { lngInputOrderID = value; }
        }

        public long? OutputVoucherID
        {
            get { return lngOutputVoucherID; }
            set { lngOutputVoucherID = value; }
        }

        /// <summary>
        /// Lay ma phieu da luu
        /// </summary>
        public long? InputOrderIDSaved
        {
            get { return lngInputOrderIDSaved; }
            set { lngInputOrderIDSaved = value; }
        }

        public static frmInputOrderDetail Instance
        {
            get
            {
                // A single shared form object. State left on it carries over to the next Run
                // unless ResetData clears it.
                if (_instance == null) _instance = new frmInputOrderDetail();
                return _instance;
            }
        }

        /// <summary>
        /// Run form
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // Always shows the shared Instance, whichever object this is called on, either modally
            // or not according to isShowDialog.
            FormManager.Run(frmInputOrderDetail.Instance,isShowDialog);
        }

        #endregion  --Set/Get method--

        #region  --Private Methods--

        /// <summary>
        /// Check permission
        /// </summary>
        private void CheckPermission()
        {
            // Limits the store control to the offices and stores the user may view.
            uStore.OfficeFilter = UserSession.GetOfficeFilter(PERMISSION_VIEW);
            uStore.StoreFilter = UserSession.GetStoreFilter(PERMISSION_VIEW);

            // The review box's enabled state doubles as the review flag. SaveData and the save
            // rule below read gbxReview.Enabled instead of asking UserSession again.
            gbxReview.Enabled = UserSession.HasPermission(PERMISSION_REVIEW);

            //Save
            if (!lngInputOrderID.HasValue)
            {
                // A new slip can be saved only with add permission. The save button, the
                // save-and-close button and the save menu item always share one state.
                btnSave.Enabled = btnSaveAndClose.Enabled = mnuItemSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            else
            {
                // An existing slip can be saved with edit permission only while it is unreviewed,
                // unless the user can review.
                btnSave.Enabled = btnSaveAndClose.Enabled = mnuItemSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT) && (chkIsReviewed.Checked == false || gbxReview.Enabled);
            }

            //--Add New Row
            mnuItemAddNewItem.Enabled = btnAddNewItem.Enabled = (UserSession.HasPermission(PERMISSION_EDIT) || UserSession.HasPermission(PERMISSION_ADD)) && UserSession.HasPermission(PERMISSION_ADDNEWITEMQUICK);

            // Applies the same rule as the new-item button to the partner control's add button.
            uPartner.IsAddNewPartner = (UserSession.HasPermission(PERMISSION_EDIT) || UserSession.HasPermission(PERMISSION_ADD)) && UserSession.HasPermission(PERMISSION_ADDNEWPARTNERQUICK);

            //Enable add new row in grid
            gvData.OptionsView.NewItemRowPosition = btnSave.Enabled ?
            DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

            // Slip date and number are editable only with both the edit and the extended edit
            // permission.
            dtmInputOrderDate.Enabled = txtInputOrderCode.Enabled = (UserSession.HasPermission(PERMISSION_EDIT) && UserSession.HasPermission(PERMISSION_EDIT_EXTEND));
        }
        /// <summary>
        /// Reset data
        /// </summary>
        public void ResetData()
        {
            // lngInputOrderID must be cleared before CreateNewCode, which generates a number only
            // for an unsaved slip. The fresh SMS_InputOrder makes the next save take the Add path.
            lngInputOrderID = null;
            itemInputOrderEditing = new SMS_InputOrder();
            // Store, partner, requester and input type are not cleared here. The next slip keeps
            // them, so CreateNewCode can draw a number for the store that is still selected.
            CreateNewCode();
            // The new date comes from SYS_SettingService, not from the local clock.
            dtmInputOrderDate.EditValue = SystemService.SYS_SettingService.CurrentDateTime;
            txtDescription.Text = "";
            txtWorking.Text = "";
            chkIsReviewed.Checked = false;
            txtReviewComment.Text = "";
            lookupVehicleID.EditValue = null;
            txtTotalAfterTaxMoney.EditValue = 0;
            txtTotalDiscountMoney.EditValue = 0;
            txtTotalPaymentMoney.EditValue = 0;
            // This is cleared after the payment box is zeroed, because that change runs the
            // handler that writes the amount in words for 0.
            txtTotalPaymentMoneyText.Text = "";
            decTotalQuantity = 0;
            decTotalGoodMoney = 0;
            decTotalTaxMoney = 0;
            decTotalGSTMoney = 0;
            decTotalPSTMoney = 0;
            decTotalMoney = 0;

            // Clearing keeps the same DataTable bound to the grid and leaves the row filter in
            // place, so only the rows go. Before the first LoadDetail there is no table to clear.
            if (dtbData != null)
                dtbData.Clear();

            bolCheckInputType = false;

            //--Delete Barcode Temp
            DeleteBarcodeTemp();
        }

        /// <summary>
        /// Xóa bảng tạm
        /// </summary>
        private void DeleteBarcodeTemp(string barcode = null)
        {
            // The temporary barcode table records barcodes reserved by ProcessItemGroupCode and
            // the Excel group pass. Each record is tagged with the creating user, which is how the
            // bulk delete finds them.
            SMS_BarcodeTemp itemBarcodeTemp = new SMS_BarcodeTemp();
            // Null means all temporary barcodes created by the current user; otherwise only the
            // given one.
            if (barcode == null)
            {
                itemBarcodeTemp.CreatedUser = UserSession.Username;
                itemBarcodeTemp.DeleteAll();
            }
            else itemBarcodeTemp.Delete(barcode);
        }
        /// <summary>
        /// Fills the header lookups and sets new-slip defaults. It can run on the worker thread
        /// started by Load, or directly from LoadData and refresh.
        /// </summary>
        public void LoadReferenceData()
        {
            // When called from the worker thread started in Load, the whole body runs on the UI
            // thread through Invoke.
            if (InvokeRequired)
                Invoke(new System.Windows.Forms.MethodInvoker(LoadReferenceData));
            else
            {
                // bolIsRefresh starts true, so the first call refreshes the store and partner
                // sources. HaveNewData makes InitLookUpEdit reload the input types.
                if (bolIsRefresh)
                {
                    // RefrehData reloads the control's sources, while InitData in the other branch
                    // only binds what is already cached.
                    uStore.RefrehData();
                    uPartner.RefrehData();
                    SMS_InputTypeService.HaveNewData = true;
                }
                else
                {
                    // The two employee pickers are initialised only on this path. A refreshing
                    // call leaves them as they are.
                    uStore.InitData();
                    uPartner.InitData();
                    uDeliverUser.InitData();
                    uInputOrderUser.InitData();
                }
                // Binds the input-type list, which LoadData and Load both test through its
                // DataSource to decide whether reference data still has to be loaded.
                SMS_InputTypeService.InitLookUpEdit(lookupInputTypeID);

                if (!lngInputOrderID.HasValue)
                {
                    // A new slip defaults to the logged-in employee as requester and to the
                    // current date. An existing slip keeps its loaded values.
                    uInputOrderUser.EmployeeID = Variable.LoginEmployeeID;
                    dtmInputOrderDate.EditValue = SystemService.SYS_SettingService.CurrentDateTime;
                }
                // For a saved slip this call does nothing, because CreateNewCode checks
                // lngInputOrderID first.
                CreateNewCode();
            }
        }
        /// <summary>
        /// Check valid data on form
        /// </summary>
        private bool IsValidEditForm()
        {
            // Header checks run in order, and the first one that fails warns, focuses its control
            // and stops the rest.
            if (lookupInputTypeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn hình thức nhập!");
                lookupInputTypeID.Focus();
                return false;
            }
            if (txtInputOrderCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập số phiếu!");
                txtInputOrderCode.Focus();
                return false;
            }
            if (!uInputOrderUser.EmployeeID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn người lập phiếu!");
                uInputOrderUser.Focus();
                return false;
            }
            if (dtmInputOrderDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngày nhập!");
                dtmInputOrderDate.Focus();
                return false;
            }
            // The store control runs its own check here, so no message is shown from this method.
            if (!uStore.IsValidData()) return false;

            // A slip must have at least one detail row before it can be saved.
            if (dtbData == null || dtbData.DefaultView.Count == 0)
            {
                MessageManager.Warning("Phiếu chưa có vật tư, vui lòng thêm vật tư vào lưới!");
                gcData.Focus();
                return false;
            }
            // This walks every row in the table, including rows the grid filter hides. Rows whose
            // IsDeleted text is not "0" are skipped.
            foreach (DataRow drwTemp in dtbData.Rows)
            {
                if (drwTemp["IsDeleted"].ToString() == "0")
                {
                    // Quantity is compared as text, so only an empty cell or exactly "0" is
                    // caught.
                    if (drwTemp["Quantity"].ToString() == "" || drwTemp["Quantity"].ToString() == "0")
                    {
                        // The message names the row by ItemCode, so a row still without an item
                        // shows an empty code.
                        MessageManager.Warning("Bạn phải nhập số lượng cho mã vật tư " + drwTemp["ItemCode"].ToString());
                        return false;
                    }
                }
            }
            // The month lock is checked against the slip date and the store's office.
            if (SystemObject.SYS_MonthLock.IsLock(dtmInputOrderDate.EditValueDate,uStore.OfficeID,SystemObject.SYS_MonthLock.STOCKDATA))
            {
                MessageManager.Warning("Dữ liệu của tháng này đã bị khóa!");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Save all data
        /// </summary>
        private bool SaveData()
        {
            //--Add or edit product
            if (!AddOrEditItem()) return false;

            //--Save master data

            SMS_InputOrderDetail itemInputOrderDetail = new SMS_InputOrderDetail();
            // AddOrEditItem has already run by this point, so any new items and vendor codes are
            // created before this transaction is begun.
            itemInputOrderEditing.BeginTransaction();
            // The detail object shares the master's data connection, and SaveDetail hands the same
            // IDB to every detail row, so master and detail writes happen inside the transaction
            // begun on the line above.
            itemInputOrderDetail.IDB = itemInputOrderEditing.IDB;

            // Header values are copied from the controls into the master object here, inside the
            // open transaction.
            itemInputOrderEditing.InputTypeID = lookupInputTypeID.EditValueInt32;
            itemInputOrderEditing.InputOrderCode = txtInputOrderCode.TextTrim;
            // Convert.ToInt32 on an empty picker value gives 0 rather than null.
            itemInputOrderEditing.InputOrderUser = Convert.ToInt32(uInputOrderUser.EmployeeID);
            itemInputOrderEditing.InputOrderDate = dtmInputOrderDate.EditValueDateTime;
            itemInputOrderEditing.InputOrderStoreID = uStore.StoreID;
            itemInputOrderEditing.PartnerID = uPartner.PartnerID;
            // When no deliverer is chosen, this stores 0.
            itemInputOrderEditing.DeliverUser = Convert.ToInt32(uDeliverUser.EmployeeID);
            // These totals come from the fields that TotalDetail or LoadData last set. The grid is
            // not summed again here.
            itemInputOrderEditing.TotalQuantity = decTotalQuantity;
            itemInputOrderEditing.TotalGoodMoney = decTotalGoodMoney;
            itemInputOrderEditing.TotalTaxMoney = decTotalTaxMoney;
            // The discount and payment are taken from the boxes as Int64 values.
            itemInputOrderEditing.TotalDiscountMoney = txtTotalDiscountMoney.EditValueInt64;
            itemInputOrderEditing.TotalPaymentMoney = txtTotalPaymentMoney.EditValueInt64;
            itemInputOrderEditing.Working = txtWorking.TextTrim;
            itemInputOrderEditing.VehicleID = lookupVehicleID.EditValueInt32;
            itemInputOrderEditing.Description = txtDescription.TextTrim;

            // For a user with review permission, every save stamps the review date and user again,
            // whether or not the review box changed.
            if (gbxReview.Enabled)
            {
                itemInputOrderEditing.ReviewDate = SystemService.SYS_SettingService.CurrentDateTime;
                itemInputOrderEditing.ReviewUser = UserSession.Username;
                itemInputOrderEditing.IsReviewed = chkIsReviewed.Checked;
                itemInputOrderEditing.ReviewComment = txtReviewComment.Text;
            }
            // No ID means the slip has not been stored yet, so it is inserted. Otherwise the
            // existing record is updated.
            if (!lngInputOrderID.HasValue)
            {
                itemInputOrderEditing.CreatedUser = UserSession.Username;
                // If the insert fails, the method returns before any detail is written and before
                // the transaction is committed.
                if (!itemInputOrderEditing.Add())
                {
                    // Both primary-key and unique-key violations are reported to the user as a
                    // duplicate slip number.
                    if (itemInputOrderEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else if (itemInputOrderEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");

                    return false;
                }

                //----Write log--
                string strLogInfo = "Số phiếu: " + itemInputOrderEditing.InputOrderCode;
                // The action log entry is written at this point, before the details are saved and
                // before the commit.
                new SystemObject.SYS_ActionLog().WriteActionLog("Thêm chi tiết phiếu nhập", strLogInfo, SystemObject.ActionLogType.ADD, 1, UserSession.Username + "-" + JalvoZo.MachineIdentify.MachineIDClient);
            }
            else
            {
                itemInputOrderEditing.UpdatedUser = UserSession.Username;
                // A failed update is reported in the same way as a failed insert, and the save
                // stops.
                if (!itemInputOrderEditing.Update())
                {
                    if (itemInputOrderEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else if (itemInputOrderEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");

                    return false;
                }

                //----Write log--
                string strLogInfo = "Số phiếu: " + itemInputOrderEditing.InputOrderCode;
                new SystemObject.SYS_ActionLog().WriteActionLog("Sửa chi tiết phiếu nhập", strLogInfo, 1, 1, UserSession.Username + ":" + JalvoZo.MachineIdentify.MachineIDClient);
            }
            //--------------------

            //-Save detail
            if (!SaveDetail(itemInputOrderEditing.IDB)) return false;

            // The commit happens only after every detail write has succeeded, so the master and
            // the detail rows land together.
            itemInputOrderEditing.CommitTransaction();
            // After the first successful save the form holds the new ID, so later saves of the
            // same slip take the Update path.
            lngInputOrderID = itemInputOrderEditing.InputOrderID;

            //Save ok
            foreach (DataRow drow in dtbData.Rows)
            {
                // Copying the temporary IDs in only after the commit means a failed save leaves
                // every row still looking new. The rows keep their Added/Modified state, so the
                // next save walks them again, and with an ID now present they go to Update or
                // Delete instead of a second Add.
                drow["InputOrderDetailID"] = drow["InputOrderDetailIDTemp"];
            }

            //Save Completed
            if (SaveCompleted != null) SaveCompleted(itemInputOrderEditing.InputOrderID);

            return true;
        }
        /// <summary>
        /// Add new or edit product in save
        /// </summary>
        private bool AddOrEditItem()
        {
            // With no detail table there are no catalogue items to create, so this step passes.
            if (dtbData == null) return true;
            foreach (DataRow drwTemp in dtbData.Rows)
            {
                // Only rows that are new or changed since loading are considered. Unchanged loaded
                // rows already refer to real items.
                if (drwTemp.RowState == DataRowState.Added || drwTemp.RowState == DataRowState.Modified)
                {
                    //--Add new barcode
                    if (drwTemp["ItemID"].ToString() == "" && drwTemp["Quantity"].ToString() != "" && drwTemp["Quantity"].ToString() != "0" && drwTemp["IsDeleted"].ToString() == "0")
                    {
                        // A row reaches this point only if it has no ItemID, a non-zero quantity
                        // and is not deleted. Such a row, built from a group code or an unknown
                        // barcode, becomes a new catalogue item.
                        SMS_Item itemTemp = new SMS_Item();
                        itemTemp.ItemName = drwTemp["ItemName"].ToString();
                        // The English name is derived from ItemName through
                        // JalvoZo.Filter.FilterVietkey.
                        itemTemp.ItemNameEn = JalvoZo.Filter.FilterVietkey(itemTemp.ItemName);
                        itemTemp.Barcode = drwTemp["Barcode"].ToString();
                        // ItemCode is the last 6 characters of the barcode, so the barcode must be
                        // at least 6 long or Substring throws. For example, barcode 1234567890128
                        // gives 890128.
                        itemTemp.ItemCode = itemTemp.Barcode.Substring(itemTemp.Barcode.Length - 6);

                        // Convert.ToInt32 throws on DBNull, so the row must already carry an
                        // ItemGroupID. ProcessItemGroupCode and the Excel group pass supply it.
                        itemTemp.ItemGroupID = Convert.ToInt32(drwTemp["ItemGroupID"]);
                        // The new item's cost price and input price both take the row's
                        // InputPrice.
                        itemTemp.CostPrice = itemTemp.InputPrice = Convert.ToDecimal(drwTemp["InputPrice"]);
                        itemTemp.WholePrice = Convert.ToDecimal(drwTemp["WholePrice"]);
                        itemTemp.RetailPrice = Convert.ToDecimal(drwTemp["RetailPrice"]);
                        // The stock limits come from the row, where ProcessRow has filled blanks
                        // with 0.
                        itemTemp.MinInStock = Convert.ToInt32(drwTemp["MinInStock"]);
                        itemTemp.MaxInStock = Convert.ToInt32(drwTemp["MaxInStock"]);
                        itemTemp.IsActived = true;

                        // Each item is added on its own, outside the slip transaction. If a later
                        // row fails, the items created for earlier rows remain, and those rows
                        // keep their new ItemID.
                        if (!itemTemp.Add())
                        {
                            ErrorManager.Error("Tạo thêm mặc hàng bị lỗi ở mã vạch: " + itemTemp.Barcode);
                            return false;
                        }

                        // Writing the new ID into the row lets SaveDetail store it, and a repeated
                        // save finds the row resolved and does not create the item twice.
                        drwTemp["ItemID"] = itemTemp.ItemID;

                        //-Create new Item vendor code
                        if (drwTemp["ItemVendorCode"].ToString() != "")
                        {
                            SMS_ItemVendor itemItemVendor = new SMS_ItemVendor();
                            // The vendor code is tied to the partner chosen on the slip at the
                            // time of saving.
                            itemItemVendor.PartnerID = uPartner.PartnerID;
                            itemItemVendor.ItemID = itemTemp.ItemID;
                            itemItemVendor.ItemVendorCode = drwTemp["ItemVendorCode"].ToString();

                            if (!itemItemVendor.Add())
                            {
                                ErrorManager.Error("Việc tạo thêm mã nhà cung cấp bị lỗi ở mã vạch: " + itemTemp.Barcode);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Writes the changed detail rows through the master's IDB, so every insert, update and
        /// delete joins the transaction that SaveData opened.
        /// </summary>
        private bool SaveDetail(JalvoZo.IData objIDB)
        {
            if (dtbData != null)
            {
                SMS_InputOrderDetail itemTemp;

                foreach (DataRow drw in dtbData.Rows)
                {
                    if (drw.RowState == DataRowState.Added || drw.RowState == DataRowState.Modified)
                    {
                        // A fresh detail object is used for each row, so no values carry over from
                        // the previous row.
                        itemTemp = new SMS_InputOrderDetail();
                        itemTemp.IDB = objIDB;
                        // Parse loads the row's columns into the object, including
                        // InputOrderDetailID, which is null for a row that was never stored.
                        if (itemTemp.Parse(drw))
                        {
                            // The master ID is assigned here because a new slip only gets its ID
                            // from the Add call in SaveData.
                            itemTemp.InputOrderID = itemInputOrderEditing.InputOrderID;

                            //Add detail
                            if (itemTemp.InputOrderDetailID == null)//Add new detail
                            {
                                // A new detail with zero quantity is never inserted. A null
                                // quantity still passes, because the lifted comparison null != 0
                                // is true.
                                if (itemTemp.Quantity != 0 || itemTemp.Quantity == null)
                                {
                                    if (!itemTemp.Add())
                                    {
                                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                                        return false;
                                    }
                                    // The new ID goes into the Temp column only. SaveData moves it
                                    // into InputOrderDetailID after the commit succeeds.
                                    drw["InputOrderDetailIDTemp"] = itemTemp.InputOrderDetailID;
                                    // CreatedUser is recorded on the grid row once the insert
                                    // succeeds.
                                    drw["CreatedUser"] = UserSession.Username;
                                }
                            }
                            else
                            {
                                // This is where a removed row reaches the database. DeleteDetail
                                // sets Quantity to 0, so an existing detail with zero or null
                                // quantity is deleted here instead of updated.
                                if (itemTemp.Quantity == null || itemTemp.Quantity == 0)
                                {
                                    if (!itemTemp.Delete())
                                    {
                                        ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                                        return false;
                                    }
                                }
                                else
                                {
                                    // A surviving row with a quantity is updated and stamped with
                                    // the current user.
                                    itemTemp.UpdatedUser = UserSession.Username;
                                    if (!itemTemp.Update())
                                    {
                                        ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Việc tải dữ liệu bị lỗi");
                            // Only a parse failure needs its own rollback here. A failed Add,
                            // Update or Delete above has already rolled back the shared
                            // transaction in its own catch block.
                            itemTemp.RollBackTransaction();
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Create new code for input order
        /// </summary>
        private void CreateNewCode()
        {
            //--Create new input order code
            if (!lngInputOrderID.HasValue && uStore.StoreID.HasValue)
            {
                // A number is generated only for an unsaved slip with a store chosen.
                // uStore_EditValueChanged calls this again when the store changes.
                DataTable dtbInputOrder = itemInputOrderEditing.GetDataTable("SMS_InputOrder_GetForAdd", "@StoreID", uStore.StoreID);

                // The SMS_InputOrder_GetForAdd procedure returns the next number for the store in
                // NewID. If it returns no row, the box keeps its current text.
                if (dtbInputOrder != null && dtbInputOrder.Rows.Count > 0)
                {
                    DataRow drwInputOrder = dtbInputOrder.Rows[0];

                    txtInputOrderCode.Text = drwInputOrder["NewID"].ToString();
                }
            }
        }
        /// <summary>
        /// Loads the slip with the given ID into the controls and the grid. A null ID only sets
        /// lngInputOrderID to null and leaves the controls as they were.
        /// </summary>
        public void LoadData(long? inputOrderID)
        {
            // Lookups must be filled before the values below are assigned to them.
            if (lookupInputTypeID.DataSource == null)
                LoadReferenceData();

            // lngInputOrderID is set before the controls are filled. If setting uStore.StoreID
            // below raises EditValueChanged, CreateNewCode then sees an existing slip and leaves
            // the loaded slip number alone.
            long? lngPrevInputOrderID = lngInputOrderID;
            // The previous ID and object are kept so that a failed Get can restore them, leaving
            // the form on the slip it showed before.
            SMS_InputOrder itemPrevInputOrder = itemInputOrderEditing;
            lngInputOrderID = inputOrderID;
            if (lngInputOrderID.HasValue)
            {
                itemInputOrderEditing = new SMS_InputOrder();
                itemInputOrderEditing.InputOrderID = lngInputOrderID;
                // On failure nothing on screen has been changed yet, because every control
                // assignment comes after this check.
                if (!itemInputOrderEditing.Get())
                {
                    ErrorManager.Error("Loading infor is error!");
                    lngInputOrderID = lngPrevInputOrderID;
                    itemInputOrderEditing = itemPrevInputOrder;
                    return;
                }

                // Setting the input type raises its EditValueChanged handler, which loads this
                // type's report template suffix.
                lookupInputTypeID.EditValue = itemInputOrderEditing.InputTypeID;
                txtInputOrderCode.EditValue = itemInputOrderEditing.InputOrderCode;
                dtmInputOrderDate.EditValue = itemInputOrderEditing.InputOrderDate;
                uDeliverUser.EmployeeID = itemInputOrderEditing.DeliverUser;
                uInputOrderUser.EmployeeID = itemInputOrderEditing.InputOrderUser;
                // Setting the store can raise uStore_EditValueChanged. Because lngInputOrderID is
                // already set, that handler leaves the loaded number untouched.
                uStore.StoreID = itemInputOrderEditing.InputOrderStoreID;
                uPartner.PartnerID = itemInputOrderEditing.PartnerID;
                // .Value throws InvalidOperationException if the stored total is null.
                decTotalQuantity = itemInputOrderEditing.TotalQuantity.Value;
                decTotalGoodMoney = itemInputOrderEditing.TotalGoodMoney.Value;
                decTotalTaxMoney = itemInputOrderEditing.TotalTaxMoney.Value;
                // decTotalMoney is rebuilt as goods plus tax, since it is not stored on the slip.
                decTotalMoney = decTotalGoodMoney + decTotalTaxMoney;
                // The after-tax total is rebuilt as payment plus discount. For example, payment
                // 900 and discount 100 show 1,000.
                txtTotalAfterTaxMoney.EditValue = itemInputOrderEditing.TotalPaymentMoney.Value + itemInputOrderEditing.TotalDiscountMoney.Value;
                txtTotalDiscountMoney.EditValue = itemInputOrderEditing.TotalDiscountMoney;
                // Setting the payment box also refreshes the amount in words through its change
                // handler.
                txtTotalPaymentMoney.EditValue = itemInputOrderEditing.TotalPaymentMoney;
                txtWorking.Text = itemInputOrderEditing.Working;
                lookupVehicleID.EditValue = itemInputOrderEditing.VehicleID;
                txtDescription.Text = itemInputOrderEditing.Description;
                chkIsReviewed.Checked = itemInputOrderEditing.IsReviewed;
                txtReviewComment.Text = itemInputOrderEditing.ReviewComment;

                //--Load detail
                LoadDetail();
            }
        }
        /// <summary>
        /// Load detail data
        /// </summary>
        private void LoadDetail()
        {
            // Used both for a new slip and for an existing one. GetList is called with
            // lngInputOrderID, which is null for a new slip.
            SMS_InputOrderDetail itemTemp = new SMS_InputOrderDetail();
            // Each call replaces dtbData with a new table, so any unsaved rows in the previous
            // table are discarded.
            dtbData = itemTemp.GetList(lngInputOrderID);

            if (dtbData != null)
            {
                // The new table is bound to the grid before the filter and columns are set up.
                gcData.DataSource = dtbData;
                // Hides soft-deleted rows. DeleteDetail depends on this filter to make rows
                // disappear.
                gvData.RowFilter = "IsDeleted <> 1";
                // Column layout is set up under the list name SMS_InputOrderDetail_GetList, and
                // bolIsRefresh tells the service whether to rebuild it.
                SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SMS_InputOrderDetail_GetList", bolIsRefresh);

                // ModifyGrid reads bolIsRefresh, so it has to run before the flag is cleared
                // below.
                ModifyGrid();
                gvData.BestFitColumns();

                // Later loads reuse the saved column layout and lookups until a refresh sets the
                // flag again.
                bolIsRefresh = false;
            }
        }
        private void ModifyGrid()
        {
            // During a refresh, the item service is told to reload its data before the lookups are
            // built.
            if (bolIsRefresh)
            {
                SMS_ItemService.HaveNewData = true;
            }
            // The item lookups are built once, or rebuilt when a refresh or a newly added item
            // asks for it.
            if (gvData.Columns["ItemID"].ColumnEdit == null || bolIsRefresh)
            {
                // Two lookups share the same item ID. ItemID shows the item itself, and ItemID2
                // displays the ItemCode.
                SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID");
                SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID2", "ItemCode");
            }
        }
        /// <summary>
        /// Calucate total
        /// </summary>
        private void TotalDetail()
        {
            // All totals are reset first, so the loop below rebuilds them from scratch.
            decTotalQuantity = 0;
            decTotalGoodMoney = decTotalTaxMoney = decTotalGSTMoney = decTotalPSTMoney = 0;
            decTotalMoney = 0;
            // One draft object is reused for every row, with Parse overwriting its values each
            // time.
            SMS_InputOrderDetail itemDraft = new SMS_InputOrderDetail();

            //Total gridview
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow drw = gvData.GetDataRow(i);

                if (itemDraft.Parse(drw))
                {
                    // A zero-quantity or empty row adds nothing, so deleted rows, which
                    // DeleteDetail zeroes, are also skipped.
                    if (itemDraft.Quantity != null && itemDraft.Quantity != 0)
                    {
                        decTotalQuantity += itemDraft.Quantity.Value;
                        // The .Value reads depend on ProcessRow having already filled the money
                        // columns of every row that has a quantity.
                        decTotalGoodMoney += itemDraft.GoodMoney.Value;
                        decTotalGSTMoney += itemDraft.GSTMoney.Value;
                        decTotalPSTMoney += itemDraft.PSTMoney.Value;
                        decTotalTaxMoney += itemDraft.TaxMoney.Value;
                        decTotalMoney += itemDraft.Money.Value;
                    }
                }
                else Libs.MessageManager.Error("Row data is error!");
            }

            // The after-tax box shows the full Money sum, before the discount is taken off.
            txtTotalAfterTaxMoney.EditValue = decTotalMoney;
            // Payment is the sum of Money over the visible rows minus the discount box. For
            // example, 495 + 1,005 - 100 = 1,400.
            txtTotalPaymentMoney.EditValue = decTotalMoney - Convert.ToDecimal(txtTotalDiscountMoney.EditValueDouble);
        }
        /// <summary>
        /// Kiểm tra hàng có bị lặp lại không?
        /// </summary>
        private bool IsValidItem(string itemID, string itemCode)
        {
            if (itemID != "")
            {
                // The focused row is excluded from the search, so a row does not count as a
                // duplicate of itself. An empty ID is never a duplicate.
                if (gvData.SearchRow("ItemID", "IsDeleted", itemID, 0, gvData.FocusedRowHandle) >= 0)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Check row data is valid
        /// </summary>
        private bool IsValidRow(DataRow drw)
        {
            // Called from ValidateRow. It only checks that quantity and price are not blank, and
            // ProcessRow does the arithmetic afterwards.
            if (drw["Quantity"].ToString() == "")
            {
                MessageManager.Warning("Vui lòng nhập số lượng!");
                return false;
            }
            if (drw["InputPrice"].ToString() == "")
            {
                MessageManager.Warning("Vui lòng nhập giá nhập!");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Processing row data
        /// </summary>
        private bool ProcessRow(DataRow drw)
        {
            // Blank cells are filled before Parse, so the .Value reads below do not hit nulls.
            // VAT, GST and PST fall back to the form-level defaults.
            if (drw["InputPrice"].ToString() == "") drw["InputPrice"] = 0;
            if (drw["Discount"].ToString() == "") drw["Discount"] = 0;
            if (drw["Quantity"].ToString() == "") drw["Quantity"] = 0;
            if (drw["VAT"].ToString() == "") drw["VAT"] = intVAT;
            if (drw["GST"].ToString() == "") drw["GST"] = intGST;
            if (drw["PST"].ToString() == "") drw["PST"] = intPST;
            if (drw["MinInStock"].ToString() == "") drw["MinInStock"] = 0;
            if (drw["MaxInStock"].ToString() == "") drw["MaxInStock"] = 0;
            if (drw["IsDeleted"].ToString() == "") drw["IsDeleted"] = 0;

            // The row is parsed only after its blanks have been filled, so the nullable fields
            // read below hold values.
            SMS_InputOrderDetail itemTemp = new SMS_InputOrderDetail();
            if (itemTemp.Parse(drw))
            {
                // Discount is a per-unit amount taken off the price, not a percentage.
                decimal decTempAmount = itemTemp.InputPrice.Value - itemTemp.Discount.Value;
                decimal decGoodMoney = 0;
                decimal VATMoney = 0;
                decimal GSTMoney = 0;
                decimal PSTMoney = 0;

                // Amount is the net unit price. For example, a price of 100 with a discount of 10
                // gives 90.
                drw["Amount"] = decTempAmount;
                // Worked example: price 100, discount 10, quantity 5 gives Amount 90 and GoodMoney
                // 450. With VAT 10, GST 0 and PST 0 that gives VATMoney 45, TaxMoney 45 and Money
                // 495. No rounding is applied.
                drw["GoodMoney"] = decGoodMoney = itemTemp.Quantity.Value * decTempAmount;
                drw["VATMoney"] = VATMoney = decGoodMoney * itemTemp.VAT.Value / 100;
                // GST and PST follow the same pattern as VAT. For example, GoodMoney 400 with GST
                // 5 and PST 7 gives GSTMoney 20, PSTMoney 28, TaxMoney 48 and Money 448.
                drw["GSTMoney"] = GSTMoney = decGoodMoney * itemTemp.GST.Value / 100;
                drw["PSTMoney"] = PSTMoney = decGoodMoney * itemTemp.PST.Value / 100;
                drw["TaxMoney"] = VATMoney + GSTMoney + PSTMoney;
                drw["Money"] = decGoodMoney + VATMoney + GSTMoney + PSTMoney;

                return true;
            }
            else
            {
                // A row that fails to parse keeps whatever amounts it had, and the caller receives
                // false.
                MessageManager.Error("Dòng dữ liệu bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// Delete detail
        /// </summary>
        private bool DeleteDetail()
        {
            // Works on the grid's current selection, which may cover several rows because
            // MultiSelect is on.
            int[] intSelectedRows = gvData.GetSelectedRows();
            // The handles are sorted ascending so that the reverse walk below starts from the
            // highest handle.
            Array.Sort(intSelectedRows);
            if (intSelectedRows.Length > 0)
            {
                // This walks the selection backwards. Setting IsDeleted hides the row through the
                // grid's "IsDeleted <> 1" filter, which shifts the handles of the rows after it,
                // and going from the end keeps the handles still to be visited valid.
                for (int i = intSelectedRows.Length - 1; i >= 0; i--)
                {
                    DataRow drw = gvData.GetDataRow(intSelectedRows[i]);
                    // A handle with no DataRow behind it is skipped.
                    if (drw != null)
                    {
                        // This is a soft delete. Quantity 0 makes SaveDetail delete an existing
                        // detail or skip a new one, and makes TotalDetail leave the row out.
                        drw["Quantity"] = 0;
                        drw["IsDeleted"] = 1;
                    }
                }

                // Returns true whenever something was selected, which tells the caller to
                // recompute the totals.
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Chon lai hàng trong danh mục hàng hóa
        /// </summary>
        public void SelectProduct()
        {
            // Opens the shared item picker in multi-select mode and adds one row for each ID it
            // returns.
            string listIDSelected = "";
            frmItemSelect frm = frmItemSelect.Instance;
            frm.ISMultiSelect = true;
            frm.ShowDialog();
            // If the picker is cancelled, nothing is added.
            if (frm.IsOk)
            {
                listIDSelected = frm.ListIDSelected;
            }
            else return;
            if (listIDSelected != "" && listIDSelected != null)
            {
                // The picker hands back its selection as a comma-separated ID list, and empty
                // entries are ignored.
                string[] lst = listIDSelected.Split(',');
                foreach (string str in lst)
                {
                    if (str != "")
                    {
                        // Each ID becomes a new row, and an item that is already in the grid gets
                        // another row here.
                        AddItem(str);
                    }
                }
            }
        }
        
        public bool ProcessBarcode(string key)
        {
            // The message label is cleared, and a miss here leaves it empty.
            lblMessage.Text = "";

            DataTable dtbBarcode = new DataTable();
            SMS_Item itemTemp = new SMS_Item();

            // The keyword search uses SMS_Item_Search_RetailOutput. The caller has already removed
            // the row where the code was typed.
            dtbBarcode = itemTemp.GetDataTable("SMS_Item_Search_RetailOutput", "@ItemKeyword", key);

            if (dtbBarcode != null && dtbBarcode.Rows.Count > 0)
            {
                // Only the first match is used.
                long? itemID = Convert.ToInt64(dtbBarcode.Rows[0]["ItemID"]);
                // The matched item is added as a new row with quantity 0, ready for the user to
                // enter an amount.
                AddItem(itemID);
                ShowItemImage(itemID);

                return true;
            }
            return false;
        }

        public bool ProcessItemVendorCode(string key, int rowHandle)
        {
            // Clears any message left by an earlier lookup before this one runs.
            lblMessage.Text = "";

            DataTable dtbBarcode = new DataTable();
            SMS_Item itemTemp = new SMS_Item();

            // Vendor codes are looked up per partner, so the partner must be chosen first.
            dtbBarcode = itemTemp.GetDataTable("SMS_Item_Search_OfVendor", "@ItemVendorCode", key,"@PartnerID",uPartner.PartnerID);

            if (dtbBarcode != null && dtbBarcode.Rows.Count > 0)
            {
                // The row holding the typed vendor code is replaced by a fresh row for the matched
                // item.
                gvData.DeleteRow(rowHandle);

                long? itemID = Convert.ToInt64(dtbBarcode.Rows[0]["ItemID"]);
                AddItem(itemID);
                ShowItemImage(itemID);

                return true;
            }
            else
            {
                // On a miss the typed row stays in place and the message label explains why.
                lblMessage.Text = "Item vendor code is invalid!";
            }
            return false;
        }
        public bool ProcessItemGroupCode(string key)
        {
            // Turns a typed group code into a reserved barcode on the focused row, so a new
            // catalogue item can be created for it at save.
            lblMessage.Text = "";

            SMS_ItemGroup itemItemGroup = new SMS_ItemGroup();
            // The group lookup returns the group's ID, its name and a NewBarcode value, which is
            // used as the seed for CreateBarcode.
            DataTable dtbScalar = itemItemGroup.GetForAddNewItem(null,key);
            DataRow drwCurrent = gvData.GetFocusedDataRow();

            // Without a focused data row there is nothing to fill, even though the lookup has
            // already run.
            if (drwCurrent == null) return false;

            if (dtbScalar != null && dtbScalar.Rows.Count > 0)
            {
                SMS_Item itemCreateBarcode = new SMS_Item();
                //--Create new Barcode
                string strNewBarcode = itemCreateBarcode.CreateBarcode(dtbScalar.Rows[0]["NewBarcode"].ToString());

                //-Save to temp
                SMS_BarcodeTemp itemBarcodeTemp = new SMS_BarcodeTemp();
                itemBarcodeTemp.Barcode = strNewBarcode;
                itemBarcodeTemp.ItemGroupID = Convert.ToInt32(dtbScalar.Rows[0]["ItemGroupID"]);
                itemBarcodeTemp.CreatedUser = UserSession.Username;

                // The reserved barcode is recorded for the current user, so DeleteBarcodeTemp can
                // release it on reset, refresh or close.
                if (!itemBarcodeTemp.Add())
                {
                    ErrorManager.Error("Create new barcode is error!");
                    return false;
                }

                // The row now has a barcode and a group but still no ItemID. It is shown in blue,
                // and AddOrEditItem creates the item at save.
                drwCurrent["Barcode"] = strNewBarcode;
                drwCurrent["ItemGroupName"] = dtbScalar.Rows[0]["ItemGroupName"];
                drwCurrent["ItemGroupID"] = dtbScalar.Rows[0]["ItemGroupID"];

                return true;
            }
            else
            {
                // On a miss, the row's barcode and group fields are cleared, so an earlier match
                // does not linger.
                drwCurrent["Barcode"] = DBNull.Value;
                drwCurrent["ItemGroupName"] = DBNull.Value;
                drwCurrent["ItemGroupID"] = DBNull.Value;
                lblMessage.Text = "Minor code is invalid!";
            }

            return false;
        }
        /// <summary>
        /// Builds a complete detail row for a catalogue item and appends it to dtbData. LoadDetail
        /// must have run first, or there is no table to add to.
        /// </summary>
        private void AddItem(object itemID)
        {
            // One read fetches the item, and the unit name below needs a second read.
            SMS_Item itemTemp = new SMS_Item().Get(Convert.ToInt64(itemID));

            DataRow drwNew = dtbData.NewRow();

            drwNew["ItemID"] = itemTemp.ItemID;
            // ItemID2 holds the same ID for the second lookup column, which shows the code.
            drwNew["ItemID2"] = itemTemp.ItemID;//Copy for lookupedit
            drwNew["ItemCode"] = itemTemp.ItemCode;
            drwNew["Barcode"] = itemTemp.Barcode;
            drwNew["ItemName"] = itemTemp.ItemName;
            drwNew["UnitName"] = new GeneralObject.GEN_Unit().Get(itemTemp.UnitID).UnitName;
            drwNew["MinInStock"] = itemTemp.MinInStock;
            drwNew["MaxInStock"] = itemTemp.MaxInStock;
            drwNew["RetailPrice"] = itemTemp.RetailPrice;
            drwNew["WholePrice"] = itemTemp.WholePrice;
            drwNew["InputPrice"] = itemTemp.InputPrice;
            drwNew["Discount"] = 0;
            // The new row starts with quantity 0. It adds nothing to the totals, and
            // IsValidEditForm blocks saving until a quantity is entered.
            drwNew["Quantity"] = 0;
            // An item VAT of 0 falls back to the form default.
            drwNew["VAT"] = itemTemp.ItemVAT > 0 ? itemTemp.ItemVAT : intVAT;
            drwNew["IsDeleted"] = 0;

            // Vendor code and group data come from SMS_Item_GetMoreInfo for this item and the
            // slip's partner. If that returns nothing, those cells stay blank.
            DataTable dtbExist = itemTemp.GetDataTable("SMS_Item_GetMoreInfo", "@ItemID", itemTemp.ItemID, "@PartnerID", uPartner.PartnerID);
            if (dtbExist != null && dtbExist.Rows.Count > 0)
            {
                drwNew["ItemVendorCode"] = dtbExist.Rows[0]["ItemVendorCode"];
                drwNew["ItemGroupCode"] = dtbExist.Rows[0]["ItemGroupCode"];
                drwNew["ItemGroupName"] = dtbExist.Rows[0]["ItemGroupName"];
                drwNew["ItemGroupID"] = dtbExist.Rows[0]["ItemGroupID"];
            }

            // Amounts are computed before the row joins the table, so it appears with its totals
            // already filled.
            ProcessRow(drwNew);
            // Adding the row to the bound table is what makes it appear in the grid.
            dtbData.Rows.Add(drwNew);

            gvData.BestFitColumns();
        }
        #region  For Key Function
        /// <summary>
        /// Reset focus to process barcode for next item
        /// </summary>
        private void SetFocusForScanBarcode()
        {
            // Puts focus on the grid's new-item row, so the next scanned code is typed into a
            // fresh row.
            gvData.Focus();
            gvData.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            gvData.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
        }
        /// <summary>
        /// Reset focus to process item vendor code for next item
        /// </summary>
        private void SetFocusForScanItemVendorCode()
        {
            // Resets focus in the same way as SetFocusForScanBarcode, ready for the next vendor
            // code.
            gvData.Focus();
            gvData.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            gvData.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
        }
        private void ShowItemImage(long? itemID)
        {

        }
        #endregion
        #endregion  --Private Methods--

        #region  --Event Control--
        private void frmInputOrderDetail_Load(object sender, EventArgs e)
        {
            // Reference data is loaded only once per form object, since the lookup keeps its
            // DataSource between showings.
            if (lookupInputTypeID.DataSource == null)
            {
                // Reference data loads on a worker thread. LoadReferenceData marshals itself back
                // through Invoke, and the rest of Load carries on without waiting for it.
                System.Threading.Thread trd = new System.Threading.Thread(this.LoadReferenceData);
                trd.Start();
                // Tooltips are set up together with the first reference load.
                SetToolTip();
            }

            // An existing slip gets its detail through LoadData, so Load builds the empty detail
            // grid only for a new slip.
            if (!lngInputOrderID.HasValue) LoadDetail();

            // Run after the slip is loaded, because the save rule reads chkIsReviewed.
            CheckPermission();
            // Each showing starts as not saved.
            bolIsOk = false;
        }
        /// <summary>
        /// Runs on a worker thread. After four seconds it hides the saved label through BeginInvoke
        /// on the UI thread.
        /// </summary>
        private void HideCmdResult()
        {
            System.Threading.Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException if the window handle no longer
                // exists, and that case is ignored.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs before saving, and a failure at either step leaves the form open
            // with its data.
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    // The saved ID is taken before ResetData or Close clears lngInputOrderID.
                    lngInputOrderIDSaved = itemInputOrderEditing.InputOrderID;

                    // With "add more" checked, the form clears for the next slip instead of
                    // closing.
                    if (chkAddMore.Checked)
                    {
                        ResetData();
                        // Shows the saved label, which HideCmdResult hides again.
                        lblCmdResult.Visible = true;
                        // Hiding runs on a worker thread so the 4-second wait does not block the
                        // form.
                        new System.Threading.Thread(this.HideCmdResult).Start();
                    }
                    else this.Close();
                }
        }
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Same as btnSave_Click, except that it closes regardless of the add-more box.
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    lngInputOrderIDSaved = itemInputOrderEditing.InputOrderID;
                    this.Close();
                }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, which resets the form, so unsaved changes are
            // discarded without asking.
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void frmInputOrderDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P is handled here as well as through the menu shortcut.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.P)
            {
                // The print handler is called directly with null event args.
                btnPrint_Click(sender, null);
            }
            else
                switch (e.KeyData)
                {
                    case Keys.F2:
                        break;
                    case Keys.F4:

                        break;
                    case Keys.F1://Show tooltip

                        ShowToolTip();
                        break;
                    case Keys.F3:
                        break;
                    case Keys.F5://Refresh
                        // F5 calls the refresh handler directly, including its confirmation
                        // prompt.
                        mnuItemRefresh_Click(null, null);
                        break;
                    case Keys.F6://Save data

                        // F6 saves only when the save button is enabled.
                        if (btnSave.Enabled) btnSave_Click(sender, null);
                        break;
                    case Keys.F7:
                        break;
                    case Keys.Escape:
                        // The first Escape moves focus to Cancel and a second one closes the form.
                        if (btnCancel.Focused) btnCancel_Click(sender, null);
                        else btnCancel.Focus();
                        break;
                    default:
                        break;
                }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing the slip asks for confirmation first.
            if (MessageManager.Confirm("Bạn muốn làm trống dữ liệu để nhập lại?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// This never cancels the close.
        /// </summary>
        private void frmInputOrderDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is a singleton reused through Instance, so closing wipes the slip and the
            // reserved barcodes for the next use.
            ResetData();
        }
        /// <summary>
        /// When total money change
        /// </summary>
        private void txtTotalPaymentMoney_EditValueChanged(object sender, EventArgs arg)
        {
            // Runs on every change of the payment box, including the changes made by TotalDetail,
            // LoadData and ResetData.
            if (txtTotalPaymentMoney.EditValue != null)
            {
                // ReadNumber is given the Int64 value as text, and the result is followed by a
                // currency word.
                ReadNumber readNumber = new ReadNumber();
                // The amount in words uses the whole-number value only.
                txtTotalPaymentMoneyText.Text = readNumber.Convert(txtTotalPaymentMoney.EditValueInt64.ToString(), '.', " ") + " đồng.";
            }
        }
        /// <summary>
        /// Report
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // When saving is allowed, printing saves first, so the printout matches what is
            // stored.
            if (btnSave.Enabled)
            {
                // A failed validation or save stops the print.
                if (!IsValidEditForm()) return;
                //--Save data
                if (!SaveData()) return;
                bolIsOk = true;
                lngInputOrderIDSaved = itemInputOrderEditing.InputOrderID;
            }

            // Only a slip that has been stored can be printed. A new slip without save permission
            // produces nothing.
            if (itemInputOrderEditing.InputOrderID.HasValue)
            {
                // The report data comes from SMS_InputOrder_PrintOrder for the stored ID, not from
                // the controls, apart from the parameters set below.
                DataTable dtbReport = itemInputOrderEditing.GetDataTable("SMS_InputOrder_PrintOrder", "@InputOrderID", itemInputOrderEditing.InputOrderID);
                if (dtbReport != null && dtbReport.Rows.Count > 0)
                {
                    // The template name is suffixed with the input type's ReportTemplate. For
                    // example, "_A" gives ChiTietYeuCauNhap_A.repx.
                    frmReportView frmReview = new frmReportView(dtbReport, "Report/StockManager/ChiTietYeuCauNhap" + strReportTemplate + ".repx", false);
                    frmReview.SetParameter("pMoneyText", txtTotalPaymentMoneyText.Text);
                    frmReview.SetParameter("pUser", Variable.LoginFullname);
                    // Assumes the slip date is set, as IsValidEditForm requires for any saved
                    // slip.
                    frmReview.SetParameter("pDate", "Ngày " + dtmInputOrderDate.EditValueDate.Value.Day + " tháng " + dtmInputOrderDate.EditValueDate.Value.Month + " năm " + dtmInputOrderDate.EditValueDate.Value.Year);
                    // The report viewer opens without blocking the form.
                    frmReview.Show();
                }
                else ErrorManager.Error("Việc tải thông tin để in bị lỗi!" + itemInputOrderEditing.ErrorException.Message);
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when saving is allowed, since a refresh drops unsaved
            // grid edits.
            if (btnSave.Enabled)
            {
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không cần lưu?") != System.Windows.Forms.DialogResult.Yes) return;
            }

            // Setting the flag makes LoadReferenceData reload its sources and makes LoadDetail
            // rebuild the columns and item lookups.
            bolIsRefresh = true;
            LoadReferenceData();
            // Reloads the detail rows from the database for the current slip, which discards any
            // unsaved grid edits.
            LoadDetail();

            //--Delete Barcode Temp
            DeleteBarcodeTemp();
        }

        /// <summary>
        /// Runs when the user leaves the discount box, and only the payment is recalculated from
        /// the two boxes.
        /// </summary>
        private void txtTotalDiscountMoney_Validated(object sender, EventArgs e)
        {
            // Payment is after-tax minus discount. For example, 1,000 - 100 = 900.
            txtTotalPaymentMoney.EditValue = txtTotalAfterTaxMoney.EditValueInt64 - txtTotalDiscountMoney.EditValueInt64;
        }

        /// <summary>
        /// Keeps strReportTemplate in step with the selected input type. The handler fires both
        /// when the user picks a type and when LoadData sets one.
        /// </summary>
        private void lookupInputTypeID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupInputTypeID.EditValue != null)
            {
                SMS_InputType itemTemp = new SMS_InputType();
                itemTemp.InputTypeID = lookupInputTypeID.EditValueInt32;
                if (itemTemp.Get())
                {
                    // If the input type cannot be read, the previous template is kept.
                    strReportTemplate = itemTemp.ReportTemplate;
                }
            }
        }
        #region Grid control events
        /// <summary>
        /// Totals are recomputed only when DeleteDetail had rows to mark.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            if (DeleteDetail()) TotalDetail();
        }

        /// <summary>
        /// Totals are recomputed even if the picker was cancelled.
        /// </summary>
        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            SelectProduct();
            TotalDetail();
        }

        /// <summary>
        /// Check validate for controls
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The field comes from the focused column, which is the column being edited.
            string colField = gvData.FocusedColumn.FieldName;
            if (e.Value == null || e.Value.ToString() == "")
            {
                if (colField == "ItemID" || colField == "ItemID2" || colField == "ItemCode")
                {
                    // An empty item key is refused, which keeps the editor open on that cell.
                    e.Valid = false; return;
                }
                // An emptied Quantity or InputPrice becomes 0 rather than failing validation.
                // Empty item keys are rejected outright.
                if (colField == "Quantity" || colField == "InputPrice") e.Value = 0;
            }

            SMS_Item itemTemp = new SMS_Item();
            // If the focused handle has no DataRow, the value is accepted as typed.
            DataRow drwCurrent = gvData.GetDataRow(gvData.FocusedRowHandle);

            if (drwCurrent == null) return;

            bool bolExist = false;

            //--Get information items
            switch (colField)
            {
                case "ItemID":
                case "ItemID2":
                    if (e.Value.ToString().Trim() != "")
                    {
                        // The lookup value is converted to Int32 before the catalogue read, and an
                        // unknown ID fails validation.
                        itemTemp.ItemID = Convert.ToInt32(e.Value);
                        if (!itemTemp.Get())
                        {
                            e.Valid = false;
                            e.ErrorText = "Sản phẩm không tồn tại!";
                            return;
                        }
                        bolExist = true;
                    }
                    break;
                case "ItemCode":
                    if (e.Value.ToString().Trim() != "")
                    {
                        // A typed code is looked up with GetByCode, and an unknown code is
                        // refused.
                        itemTemp.ItemCode = e.Value.ToString();
                        if (itemTemp.GetByCode())
                        {
                            bolExist = true;
                        }
                        else
                        {
                            e.Valid = false;
                            e.ErrorText = "Sản phẩm không tồn tại!";
                            return;
                        }
                    }
                    break;
                default: break;
            }

            if (bolExist)//Product is exist 
            {
                if (itemTemp == null)
                {
                    e.ErrorText = "Sản phẩm không tồn tại!";
                    e.Valid = false;
                    return;
                }

                //Set item
                GeneralObject.GEN_Unit itemUnit = new GeneralObject.GEN_Unit();
                itemUnit.UnitID = itemTemp.UnitID;
                itemUnit.Get();
                

                // Choosing an item overwrites the row's item fields and input price from the
                // catalogue. Discount, VAT and quantity are kept if they already have values.
                drwCurrent["ItemID"] = itemTemp.ItemID;
                drwCurrent["ItemID2"] = itemTemp.ItemID;
                drwCurrent["ItemCode"] = itemTemp.ItemCode;
                drwCurrent["Barcode"] = itemTemp.Barcode;
                drwCurrent["ItemName"] = itemTemp.ItemName;
                drwCurrent["UnitName"] = new GeneralObject.GEN_Unit().Get(itemTemp.UnitID).UnitName;
                drwCurrent["MinInStock"] = itemTemp.MinInStock;
                drwCurrent["MaxInStock"] = itemTemp.MaxInStock;
                drwCurrent["RetailPrice"] = itemTemp.RetailPrice;
                drwCurrent["WholePrice"] = itemTemp.WholePrice;
                drwCurrent["InputPrice"] = itemTemp.InputPrice;
                if (drwCurrent["Discount"].ToString() == "") drwCurrent["Discount"] = 0;
                // Unlike AddItem, this takes the item's ItemVAT as it is, with no fallback to
                // intVAT, and only when the cell is blank.
                if (drwCurrent["VAT"].ToString() == "") drwCurrent["VAT"] = itemTemp.ItemVAT;
                if (drwCurrent["Quantity"].ToString() == "") drwCurrent["Quantity"] = 0;
                // Amounts for the newly chosen item are not computed here. ValidateRow computes
                // them later through ProcessRow.
                drwCurrent["IsDeleted"] = 0;
            }
            else
            {
                // Only quantity, price and VAT edits trigger an immediate recomputation. Discount,
                // GST and PST changes are computed when the row is validated.
                if (colField.Contains("Quantity") || colField.Contains("InputPrice") || colField == "VAT")
                {
                    if (e.Value != null && e.Value.ToString().Trim() != "")
                    {
                        // A typed dot is stored as a comma before the value goes into the row.
                        e.Value = e.Value.ToString().Replace(".", ",");
                        // The value is written straight into the row, so ProcessRow below sees it
                        // before the editor commits.
                        drwCurrent[colField] = e.Value;
                    }
                    else drwCurrent[colField] = 0;
                    ProcessRow(drwCurrent);
                }
            }
        }
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Validates the focused data row rather than the row passed in the event arguments.
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw != null)
            {
                if (IsValidRow(drw))
                {
                    // The row passes only if ProcessRow can parse it and compute its amounts.
                    e.Valid = ProcessRow(drw);
                }
                else e.Valid = false;
            }
        }

        private void gvData_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Totals are rebuilt after every committed row edit, so the header follows the grid.
            TotalDetail();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Deleting needs an editable grid, at least one selected row, and edit permission.
            if (gvData.OptionsBehavior.Editable)
                mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0
                && UserSession.HasPermission(PERMISSION_EDIT);
        }
        /// <summary>
        /// Fires while a cell is being edited, before the value is committed, which is why the
        /// length thresholds below act as soon as enough characters have been typed.
        /// </summary>
        private void gvData_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This is a re-entrancy guard. DeleteRow, AddItem and the row edits below raise
            // further grid events that would otherwise land back here.
            if (bolProcessRow) return;
            bolProcessRow = true;

            //-Get information
            if (e.Column.FieldName == "Barcode")
            {
                // A value of 13 or more characters is taken as a full barcode. The typed row is
                // removed before the lookup, whether or not the lookup finds an item.
                if (e.Value != null && e.Value.ToString().Length >= 13)//Bar code is ok
                {
                    // Deleting the typed row triggers grid events, which the guard above ignores.
                    gvData.DeleteRow(e.RowHandle);
                    if (ProcessBarcode(e.Value.ToString()))
                    {
                        // On a match, totals are updated and focus goes back to the new-item row
                        // for the next scan.
                        TotalDetail();
                        SetFocusForScanBarcode();
                    }
                }
            }
            else if (e.Column.FieldName == "ItemVendorCode")
            {
                // Three or more characters start a vendor-code lookup. ProcessItemVendorCode
                // removes the typed row only when a match is found.
                if (e.Value != null && e.Value.ToString().Length >= 3)//Item vendor code is ok
                {
                    // On a match, totals are updated and focus moves to the new-item row for the
                    // next vendor code.
                    if (ProcessItemVendorCode(e.Value.ToString(), e.RowHandle))
                    {
                        TotalDetail();
                        SetFocusForScanItemVendorCode();
                    }
                }
            }
            else if (e.Column.FieldName == "ItemGroupCode")
            {
                // Six or more characters are taken as a group code. The row is then given a fresh
                // barcode and its group fields, but no item is created until save.
                if (e.Value != null && e.Value.ToString().Length >= 6)//Nhóm hàng
                {
                    // No totals are recomputed here, because the row still has no item and keeps
                    // whatever quantity it had.
                    ProcessItemGroupCode(e.Value.ToString());
                }
            }
            // Clears the guard so the next user edit is handled again.
            bolProcessRow = false;
        }
        private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }
        private void gvData_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
           
        }

        private void gvData_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // This suppresses the grid's own error dialog. IsValidRow has already shown its
            // warning, and the row stays invalid so focus remains on it.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Runs for every painted cell, reading the row behind it.
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            // Rows without an ItemID are items not yet in the catalogue and are created on save.
            if (drw != null && drw["ItemID"].ToString() == "")
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
        }


        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid through the grid's own QuickExportToExcel.
            gvData.QuickExportToExcel();
        }

        private void mnuItemImportExcel_Click(object sender, EventArgs e)
        {
            // A partner is required because vendor codes are matched per partner.
            if (!uPartner.PartnerID.HasValue)
            {
                MessageManager.Warning("Vui lòng chọn nhà cung cấp!");
                uPartner.Focus();
                return;
            }
            // The grid's ImportFromExcel returns the number of rows it brought in, and only a
            // positive count starts the resolution pass below.
            if (gvData.ImportFromExcel("Mã vạch", "") > 0)
            {
                string strBarcode;
                // Walks every row in the table, so rows that were added or edited before the
                // import are processed again along with the imported ones.
                foreach (DataRow drw in dtbData.Rows)
                {
                    // Only new or changed rows are resolved, and unchanged loaded rows are left as
                    // they are.
                    if (drw.RowState == DataRowState.Modified || drw.RowState == DataRowState.Added)
                    {
                        #region[Import by barcode]
                        strBarcode = drw["Barcode"].ToString();
                        // Any imported row whose barcode is not 13 characters stops the whole
                        // import at that row. Rows before it keep their changes, and totals are
                        // not recalculated.
                        if (strBarcode.Length != 13)
                        {
                            MessageManager.Warning("Mã vạch: " + strBarcode + " không đủ 13 kí tự");
                            return;
                        }
                        if (strBarcode.Length == 13)//Mã vạch
                        {
                            SMS_Item itemTemp = new SMS_Item();

                            // Barcode matching uses SMS_Item_Search_OfVendor with the barcode
                            // alone, without the partner.
                            DataTable dtbBarcode = itemTemp.GetDataTable("SMS_Item_Search_OfVendor", "@Barcode", strBarcode);

                            if (dtbBarcode != null && dtbBarcode.Rows.Count > 0)
                            {
                                long? itemID = Convert.ToInt64(dtbBarcode.Rows[0]["ItemID"]);
                                // A barcode match fills the row from the catalogue, including its
                                // input price and tax rates.
                                SMS_Item _item = new SMS_Item().Get(itemID);

                                drw["ItemID"] = _item.ItemID;
                                drw["ItemCode"] = _item.ItemCode;
                                drw["Barcode"] = _item.Barcode;
                                drw["ItemName"] = _item.ItemName;
                                drw["UnitName"] = new GeneralObject.GEN_Unit().Get(_item.UnitID).UnitName;
                                drw["MinInStock"] = _item.MinInStock;
                                drw["MaxInStock"] = _item.MaxInStock;
                                drw["RetailPrice"] = _item.RetailPrice;
                                drw["WholePrice"] = _item.WholePrice;
                                drw["InputPrice"] = _item.InputPrice;
                                drw["Discount"] = 0;
                                drw["VAT"] = _item.ItemVAT > 0 ? _item.ItemVAT : intVAT;
                                drw["GST"] = _item.ItemGST > 0 ? _item.ItemGST : intGST;
                                drw["PST"] = _item.ItemPST > 0 ? _item.ItemPST : intPST;
                                drw["ItemGroupCode"] = dtbBarcode.Rows[0]["ItemGroupCode"];
                                drw["ItemGroupName"] = dtbBarcode.Rows[0]["ItemGroupName"];
                                drw["ItemGroupID"] = dtbBarcode.Rows[0]["ItemGroupID"];
                                // The vendor code from the search result replaces the imported
                                // one.
                                drw["ItemVendorCode"] = dtbBarcode.Rows[0]["ItemVendorCode"];
                            }
                        }
                        #endregion
                        #region[Import by ItemVendorCode]
                        // The vendor-code pass runs only for rows the barcode pass did not
                        // resolve. InputPrice is left as imported here.
                        if (drw["ItemID"].ToString() == "" && drw["ItemVendorCode"].ToString() != "")
                        {
                            // Vendor-code matching is scoped to the selected partner, which the
                            // check at the top of this handler guarantees.
                            SMS_Item itemTemp = new SMS_Item();

                            DataTable dtbBarcode = itemTemp.GetDataTable("SMS_Item_Search_OfVendor", "@ItemVendorCode", drw["ItemVendorCode"].ToString(), "@PartnerID", uPartner.PartnerID);

                            if (dtbBarcode != null && dtbBarcode.Rows.Count > 0)
                            {
                                long? itemID = Convert.ToInt64(dtbBarcode.Rows[0]["ItemID"]);
                                SMS_Item _item = new SMS_Item().Get(itemID);

                                drw["ItemID"] = _item.ItemID;
                                drw["ItemCode"] = _item.ItemCode;
                                drw["Barcode"] = _item.Barcode;
                                drw["ItemName"] = _item.ItemName;
                                drw["UnitName"] = new GeneralObject.GEN_Unit().Get(_item.UnitID).UnitName;
                                drw["MinInStock"] = _item.MinInStock;
                                drw["MaxInStock"] = _item.MaxInStock;
                                drw["RetailPrice"] = _item.RetailPrice;
                                drw["WholePrice"] = _item.WholePrice;
                                drw["Discount"] = 0;
                                drw["VAT"] = _item.ItemVAT > 0 ? _item.ItemVAT : intVAT;
                                drw["GST"] = _item.ItemGST > 0 ? _item.ItemGST : intGST;
                                drw["PST"] = _item.ItemPST > 0 ? _item.ItemPST : intPST;
                                drw["ItemGroupCode"] = dtbBarcode.Rows[0]["ItemGroupCode"];
                                drw["ItemGroupName"] = dtbBarcode.Rows[0]["ItemGroupName"];
                                drw["ItemGroupID"] = dtbBarcode.Rows[0]["ItemGroupID"];
                            }
                        }
                        #endregion
                        #region[Import by ItemGroup]
                        // The group-code pass is the last resort. It gives the row a reserved
                        // barcode so AddOrEditItem can create the item at save.
                        if (drw["ItemID"].ToString() == "" && drw["ItemGroupCode"].ToString() != "")
                        {
                            // The group lookup supplies the group ID and name and a seed barcode
                            // for rows that are still unresolved.
                            SMS_ItemGroup itemTemp = new SMS_ItemGroup();
                            DataTable dtbScalar = itemTemp.GetForAddNewItem(null, drw["ItemGroupCode"].ToString());

                            if (dtbScalar != null && dtbScalar.Rows.Count > 0)
                            {
                                SMS_Item itemClss = new SMS_Item();
                                string newBarcode = drw["Barcode"].ToString();
                                if (newBarcode.Length== 12)
                                    newBarcode = itemClss.CreateBarcode(newBarcode);
                                else if(newBarcode.Length<12)
                                    newBarcode = itemClss.CreateBarcode(dtbScalar.Rows[0]["NewBarcode"].ToString());

                                //-Save to temp
                                SMS_BarcodeTemp itemBarcodeTemp = new SMS_BarcodeTemp();
                                // The barcode is reserved in the temporary table under the current
                                // user, just as ProcessItemGroupCode does for a typed group code.
                                itemBarcodeTemp.Barcode = newBarcode;
                                itemBarcodeTemp.ItemGroupID = Convert.ToInt32(dtbScalar.Rows[0]["ItemGroupID"]);
                                itemBarcodeTemp.CreatedUser = UserSession.Username;

                                // A failed reservation ends the import at this row, and totals are
                                // not recalculated.
                                if (!itemBarcodeTemp.Add())
                                {
                                    ErrorManager.Error("Việc tạo mã vạch bị lỗi!");
                                    return;
                                }

                                drw["Barcode"] = newBarcode;
                                drw["ItemGroupName"] = dtbScalar.Rows[0]["ItemGroupName"];
                                drw["ItemGroupID"] = dtbScalar.Rows[0]["ItemGroupID"];
                            }
                            else
                            {
                                // An unknown group code clears the row's barcode and group, so the
                                // row cannot be created as an item at save.
                                drw["Barcode"] = DBNull.Value;
                                drw["ItemGroupName"] = DBNull.Value;
                                drw["ItemGroupID"] = DBNull.Value;
                                lblMessage.Text = "Mã nhóm hàng không hợp lệ: !" + drw["ItemGroupCode"].ToString();
                            }
                        }
                        #endregion
                        // Each handled row gets its amounts computed, whether or not it was
                        // resolved.
                        ProcessRow(drw);
                    }
                }
                // Totals are recomputed once, after every row has been processed.
                TotalDetail();
            }
        }

        private void btnAddNewItem_Click(object sender, EventArgs e)
        {
            // Uses the shared quick-add item dialog, shown modally, and reads IsOk and ItemIDSaved
            // afterwards.
            StockManager.Item.frmItemSimple frmItemSimple = StockManager.Item.frmItemSimple.Instance;
            frmItemSimple.ShowDialog();
            if (frmItemSimple.IsOk)
            {
                // Forces the item lookups to be rebuilt so the item just created can be chosen in
                // the grid.
                bolIsRefresh = true;
                // ModifyGrid sees bolIsRefresh set and rebuilds the item lookups before the new
                // row is added.
                ModifyGrid();

                // The new item enters the grid with quantity 0, and the totals below change only
                // once a quantity is entered.
                AddItem(frmItemSimple.ItemIDSaved);
                TotalDetail();
            }
        }
        #region[For Key Function]
        private void gcData_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
        #endregion
        /// <summary>
        /// A store change asks for a new slip number. CreateNewCode acts only for an unsaved slip
        /// with a store selected.
        /// </summary>
        private void uStore_EditValueChanged(object sender, EventArgs arg)
        {
            CreateNewCode();
        }



        #endregion

    }
}
