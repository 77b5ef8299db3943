/*
 * Runs a tuition receipt dialog for one student at a time. Choosing a receipt book fills in that
 * book's next receipt number. Finding a student by name, code or ID fills the header and loads the
 * student's fee items into the grid, and grid edits recompute each row and the receipt total.
 * Saving checks the form with IsValidEditForm, then SaveData writes the receipt, its details,
 * changed plan rows and the student status inside one transaction. Printing saves first when the
 * user may save, then fills report parameters. Student ID, receipt ID and the receipt object are
 * shared fields that ResetData clears whenever the form closes, so LoadData must run before the
 * form is shown to edit a stored receipt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Global;

using Libs;

using SystemObject;

namespace Account.Declaration
{
    /// <summary>
    /// Dialog for entering or editing one tuition receipt. It is used through the shared Instance,
    /// and its state is cleared by ResetData.
    /// </summary>
    public class frmReceipt : FormBase , IForm
    {
        #region Constants

        /// <summary>
        /// Quyền thêm. 
        // </summary>
        public const string PERMISSION_ADD = "ACC_Receipt_Add";
        /// <summary>
        /// Quyền xóa. 
        // </summary>
        public const string PERMISSION_DELETE = "ACC_Receipt_Delete";
        /// <summary>
        /// Quyền sửa. 
        // </summary>
        public const string PERMISSION_EDIT = "ACC_Receipt_Edit";
        /// <summary>
        /// Quyền xem. 
        // </summary>
        public const string PERMISSION_VIEW = "ACC_Receipt_View";
        /// <summary>
        /// Quyền sửa phiếu thu. 
        // </summary>
        public const string PERMISSION_EDIT_RECEIPT = "SIM_StudentForCollection_EditReceipt";




        #endregion

        /// <summary>
        /// Owns the designer-created components, such as the grid's context menu, and is released
        /// by Dispose.
        /// </summary>
        private IContainer components = null;

        #region Controls
        /// <summary>
        /// Context menu built with add, delete, edit, save, refresh, export and close items and
        /// their shortcut keys.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgButton btnCancel;
        /// <summary>
        /// Enabled or disabled by CheckPermission; btnPrint_Click also checks its Enabled state to
        /// decide whether to save before printing.
        /// </summary>
        private Control.DgButton btnSave;
        private Control.UTextEdit txtStudentName;
        private Control.DgButton btnReset;
        private Control.UTextEdit txtGenderText;
        private Control.UTextEdit txtBirthDateText;
        private Control.UTextEdit txtClassID;
        private Control.UTextEdit txtStudentCode;
        /// <summary>
        /// Shows the first number of the chosen book; only LoadReceiptBook fills it, and
        /// LoadReceiptBook and ResetData clear it.
        /// </summary>
        private Control.UTextEdit txtStartReceiptNo;
        private Control.UDateEdit dtmReceiptDate;
        /// <summary>
        /// Receipt book picker; every change of its value runs
        /// lookupReceiptBookID_EditValueChanged, which reloads the book's numbering.
        /// </summary>
        private Control.ULookUpEdit lookupReceiptBookID;
        /// <summary>
        /// LoadReceiptBook proposes the book's next free number here, but the field stays editable,
        /// and its trimmed text is what SaveData stores.
        /// </summary>
        private Control.UTextEdit txtReceiptNo;
        private Control.UTextEdit txtReason;
        /// <summary>
        /// Checked by default; after a save or a print it decides whether the form is reset for
        /// another receipt or closed.
        /// </summary>
        private Control.DgCheckEdit chkAddMore;
        /// <summary>
        /// Hidden confirmation label, shown after a save when chkAddMore is checked and hidden
        /// again by HideCmdResult.
        /// </summary>
        private Control.DgLabel lblCmdResult;
        private Control.UTextEdit txtMoneyText;
        /// <summary>
        /// Read-only total, written by TotalDetail or LoadData. SaveData and the print parameters
        /// parse its text as a number, so it has to hold a whole amount.
        /// </summary>
        private Control.UTextEdit txtTotalMoney;
        private Control.DgGridControl gcData;
        /// <summary>
        /// Grid view of the student's fee items. The handlers below read and write its IsSelected,
        /// Money, PlanMoney, SubjectCount, DiscountPercent, DiscountMoney, TotalMoney, RemainMoney,
        /// TotalMoneyReceptOther and IsEdit columns.
        /// </summary>
        private Control.DgGridView gvData;
        private Control.DgButton btSearch;
        /// <summary>
        /// Container for the header fields; LoadReceiptBook also uses its caption to warn that the
        /// chosen book is used up.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Marks the receipt as canceled; its handler shows txtCancelReason only while it is
        /// checked.
        /// </summary>
        private Control.DgCheckEdit chkIsCanceled;
        private Control.UTextEdit txtCancelReason;
        private Control.DgButton btnPrint;
        #endregion

        #region Fields
        /// <summary>
        /// Backing field for Instance; stays null until Instance is first read.
        /// </summary>
        private static frmReceipt _instance = null;
        /// <summary>
        /// Selected student's ID. It is -1 after ResetData, 0 while LoadStudentInfo is resolving a
        /// student or after that fails, and positive once a student is loaded; IsValidEditForm
        /// refuses anything below 1.
        /// </summary>
        private long lngStudentID = -1;
        /// <summary>
        /// Becomes true when SaveData commits, and callers read it through IsOk.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Receipt being edited. Null or a value below 1 means a new receipt; the value picks the
        /// add or edit path in SaveData and CheckPermission and is passed to GetList when the grid
        /// is built.
        /// </summary>
        private long? lngReceiptID = -1;

        /// <summary>
        /// Receipt object that SaveData fills and writes, and that also carries the transaction.
        /// LoadData replaces it with the stored receipt, and ResetData with an empty one.
        /// </summary>
        private AccountObject.ACC_Receipt itemReceiptEditing = new AccountObject.ACC_Receipt();
        /// <summary>
        /// Book codes taken from LoadReceiptBook; they are used only as parameters of the printed
        /// receipt.
        /// </summary>
        private string sReceiptBookCode = "";
        private string sReceiptBookCode2 = "";
        /// <summary>
        /// Phone, branch, course and level are filled by btnPrint_Click just before printing. They
        /// keep their earlier values when that lookup returns no row.
        /// </summary>
        private string sTel = "";
        private string sSpecialBranch = "";
        private string sCourse = "";
        private string sTrainingLevel = "";
        private string sReceiptUser = "";
        /// <summary>
        /// Student's living address, set by LoadStudentInfo and passed to the report as pAddress.
        /// </summary>
        private string sAddress = "";
        /// <summary>
        /// Remaining debt after this receipt. Each TotalDetail call recomputes it from zero, and
        /// the print passes it as pRemainMoney.
        /// </summary>
        private long lngRemainMoney = 0;
        #endregion
    


        #region Constructors

        /// <summary>
        /// Builds the controls, limits the book lookup to active books and dates the receipt today.
        /// The lookup's data arrives later, from the Load handler.
        /// </summary>
        public frmReceipt()
        {
            InitializeComponent();

            //Load danh sách loại phiếu thu
            lookupReceiptBookID.RowFilter = "IsActived = 1";
            // ResetData sets this date again for each new receipt.
            dtmReceiptDate.EditValue = DateTime.Now;     
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases the component container only when called through Dispose, then lets the base
        /// form release the rest.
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
        /// Designer layout. It also attaches the handlers for the search button, the student
        /// fields, the book lookup, the grid, the buttons, FormClosing and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceipt));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.btSearch = new Control.DgButton();
            this.txtStudentCode = new Control.UTextEdit();
            this.txtClassID = new Control.UTextEdit();
            this.txtGenderText = new Control.UTextEdit();
            this.txtBirthDateText = new Control.UTextEdit();
            this.txtStudentName = new Control.UTextEdit();
            this.txtReason = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.txtReceiptNo = new Control.UTextEdit();
            this.lookupReceiptBookID = new Control.ULookUpEdit();
            this.dtmReceiptDate = new Control.UDateEdit();
            this.txtStartReceiptNo = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.txtMoneyText = new Control.UTextEdit();
            this.txtTotalMoney = new Control.UTextEdit();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkIsCanceled = new Control.DgCheckEdit();
            this.txtCancelReason = new Control.UTextEdit();
            this.btnPrint = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).BeginInit();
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
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemEdit
            // 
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
            // 
            // btSearch
            // 
            this.btSearch.Image = global::Account.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(596, 80);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(72, 23);
            this.btSearch.TabIndex = 5;
            this.btSearch.Text = "Tra cứu";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtStudentCode
            // 
            this.txtStudentCode.AllowNull = true;
            this.txtStudentCode.Caption = "Mã số:";
            this.txtStudentCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtStudentCode.EditorLeft = 60;
            this.txtStudentCode.EditValue = null;
            this.txtStudentCode.EditValueDouble = null;
            this.txtStudentCode.EditValueInt32 = null;
            this.txtStudentCode.Location = new System.Drawing.Point(389, 81);
            this.txtStudentCode.MaxLength = 0;
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.PasswordChar = '\0';
            this.txtStudentCode.ReadOnly = false;
            this.txtStudentCode.Size = new System.Drawing.Size(198, 21);
            this.txtStudentCode.TabIndex = 24;
            this.txtStudentCode.TextTrim = "";
            this.txtStudentCode.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // txtClassID
            // 
            this.txtClassID.AllowNull = true;
            this.txtClassID.Caption = "Lớp học:";
            this.txtClassID.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtClassID.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtClassID.EditorLeft = 60;
            this.txtClassID.EditValue = null;
            this.txtClassID.EditValueDouble = null;
            this.txtClassID.EditValueInt32 = null;
            this.txtClassID.Location = new System.Drawing.Point(389, 108);
            this.txtClassID.MaxLength = 0;
            this.txtClassID.Name = "txtClassID";
            this.txtClassID.PasswordChar = '\0';
            this.txtClassID.ReadOnly = true;
            this.txtClassID.Size = new System.Drawing.Size(198, 21);
            this.txtClassID.TabIndex = 8;
            this.txtClassID.TextTrim = "";
            // 
            // txtGenderText
            // 
            this.txtGenderText.AllowNull = true;
            this.txtGenderText.Caption = "Giới tính:";
            this.txtGenderText.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtGenderText.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtGenderText.EditorLeft = 80;
            this.txtGenderText.EditValue = null;
            this.txtGenderText.EditValueDouble = null;
            this.txtGenderText.EditValueInt32 = null;
            this.txtGenderText.Location = new System.Drawing.Point(223, 108);
            this.txtGenderText.MaxLength = 0;
            this.txtGenderText.Name = "txtGenderText";
            this.txtGenderText.PasswordChar = '\0';
            this.txtGenderText.ReadOnly = true;
            this.txtGenderText.Size = new System.Drawing.Size(149, 21);
            this.txtGenderText.TabIndex = 7;
            this.txtGenderText.TextTrim = "";
            // 
            // txtBirthDateText
            // 
            this.txtBirthDateText.AllowNull = true;
            this.txtBirthDateText.Caption = "Ngày sinh:";
            this.txtBirthDateText.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtBirthDateText.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBirthDateText.EditorLeft = 80;
            this.txtBirthDateText.EditValue = null;
            this.txtBirthDateText.EditValueDouble = null;
            this.txtBirthDateText.EditValueInt32 = null;
            this.txtBirthDateText.Location = new System.Drawing.Point(7, 110);
            this.txtBirthDateText.MaxLength = 0;
            this.txtBirthDateText.Name = "txtBirthDateText";
            this.txtBirthDateText.PasswordChar = '\0';
            this.txtBirthDateText.ReadOnly = true;
            this.txtBirthDateText.Size = new System.Drawing.Size(201, 21);
            this.txtBirthDateText.TabIndex = 6;
            this.txtBirthDateText.TextTrim = "";
            // 
            // txtStudentName
            // 
            this.txtStudentName.AllowNull = true;
            this.txtStudentName.Caption = "Họ và tên:";
            this.txtStudentName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtStudentName.EditorLeft = 80;
            this.txtStudentName.EditValue = null;
            this.txtStudentName.EditValueDouble = null;
            this.txtStudentName.EditValueInt32 = null;
            this.txtStudentName.Location = new System.Drawing.Point(7, 83);
            this.txtStudentName.MaxLength = 0;
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.PasswordChar = '\0';
            this.txtStudentName.ReadOnly = false;
            this.txtStudentName.Size = new System.Drawing.Size(365, 21);
            this.txtStudentName.TabIndex = 3;
            this.txtStudentName.TextTrim = "";
            this.txtStudentName.Leave += new System.EventHandler(this.txtStudentName_Leave);
            // 
            // txtReason
            // 
            this.txtReason.AllowNull = true;
            this.txtReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReason.Caption = "Lý do:";
            this.txtReason.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtReason.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtReason.EditorLeft = 80;
            this.txtReason.EditValue = null;
            this.txtReason.EditValueDouble = null;
            this.txtReason.EditValueInt32 = null;
            this.txtReason.Location = new System.Drawing.Point(7, 164);
            this.txtReason.MaxLength = 0;
            this.txtReason.Name = "txtReason";
            this.txtReason.PasswordChar = '\0';
            this.txtReason.ReadOnly = true;
            this.txtReason.Size = new System.Drawing.Size(699, 22);
            this.txtReason.TabIndex = 11;
            this.txtReason.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(355, 432);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.AllowNull = true;
            this.txtReceiptNo.Caption = "Số phiếu:";
            this.txtReceiptNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptNo.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtReceiptNo.EditorLeft = 80;
            this.txtReceiptNo.EditValue = null;
            this.txtReceiptNo.EditValueDouble = null;
            this.txtReceiptNo.EditValueInt32 = null;
            this.txtReceiptNo.Location = new System.Drawing.Point(7, 56);
            this.txtReceiptNo.MaxLength = 0;
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.PasswordChar = '\0';
            this.txtReceiptNo.ReadOnly = false;
            this.txtReceiptNo.Size = new System.Drawing.Size(201, 21);
            this.txtReceiptNo.TabIndex = 1;
            this.txtReceiptNo.TextTrim = "";
            // 
            // lookupReceiptBookID
            // 
            this.lookupReceiptBookID.AllowNull = true;
            this.lookupReceiptBookID.Caption = "Quyển sổ:";
            this.lookupReceiptBookID.DataSource = null;
            this.lookupReceiptBookID.EditorLeft = 80;
            this.lookupReceiptBookID.EditValue = null;
            this.lookupReceiptBookID.Location = new System.Drawing.Point(7, 29);
            this.lookupReceiptBookID.Name = "lookupReceiptBookID";
            this.lookupReceiptBookID.ReadOnly = false;
            this.lookupReceiptBookID.RowFilter = "";
            this.lookupReceiptBookID.Size = new System.Drawing.Size(201, 21);
            this.lookupReceiptBookID.TabIndex = 0;
            this.lookupReceiptBookID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupReceiptBookID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupReceiptBookID_EditValueChanged);
            // 
            // dtmReceiptDate
            // 
            this.dtmReceiptDate.Caption = "Ngày thu:";
            this.dtmReceiptDate.EditorLeft = 80;
            this.dtmReceiptDate.EditValue = null;
            this.dtmReceiptDate.EditValueDate = null;
            this.dtmReceiptDate.EditValueDateTime = null;
            this.dtmReceiptDate.Location = new System.Drawing.Point(223, 56);
            this.dtmReceiptDate.Name = "dtmReceiptDate";
            this.dtmReceiptDate.ReadOnly = false;
            this.dtmReceiptDate.Size = new System.Drawing.Size(196, 21);
            this.dtmReceiptDate.TabIndex = 2;
            // 
            // txtStartReceiptNo
            // 
            this.txtStartReceiptNo.AllowNull = true;
            this.txtStartReceiptNo.Caption = "Số bắt đầu:";
            this.txtStartReceiptNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStartReceiptNo.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtStartReceiptNo.EditorLeft = 80;
            this.txtStartReceiptNo.EditValue = null;
            this.txtStartReceiptNo.EditValueDouble = null;
            this.txtStartReceiptNo.EditValueInt32 = null;
            this.txtStartReceiptNo.Location = new System.Drawing.Point(223, 29);
            this.txtStartReceiptNo.MaxLength = 0;
            this.txtStartReceiptNo.Name = "txtStartReceiptNo";
            this.txtStartReceiptNo.PasswordChar = '\0';
            this.txtStartReceiptNo.ReadOnly = false;
            this.txtStartReceiptNo.Size = new System.Drawing.Size(196, 21);
            this.txtStartReceiptNo.TabIndex = 10;
            this.txtStartReceiptNo.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EditValue = true;
            this.chkAddMore.Location = new System.Drawing.Point(229, 427);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 22;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::Account.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 423);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::Account.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(624, 423);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::Account.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 423);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Lưu phiếu thu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtMoneyText
            // 
            this.txtMoneyText.AllowNull = true;
            this.txtMoneyText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoneyText.Caption = "Bằng chữ:";
            this.txtMoneyText.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtMoneyText.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtMoneyText.EditorLeft = 80;
            this.txtMoneyText.EditValue = null;
            this.txtMoneyText.EditValueDouble = null;
            this.txtMoneyText.EditValueInt32 = null;
            this.txtMoneyText.Location = new System.Drawing.Point(223, 135);
            this.txtMoneyText.MaxLength = 0;
            this.txtMoneyText.Name = "txtMoneyText";
            this.txtMoneyText.PasswordChar = '\0';
            this.txtMoneyText.ReadOnly = true;
            this.txtMoneyText.Size = new System.Drawing.Size(483, 25);
            this.txtMoneyText.TabIndex = 10;
            this.txtMoneyText.TextTrim = "";
            // 
            // txtTotalMoney
            // 
            this.txtTotalMoney.AllowNull = true;
            this.txtTotalMoney.Caption = "Tổng tiền:";
            this.txtTotalMoney.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtTotalMoney.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtTotalMoney.EditorLeft = 80;
            this.txtTotalMoney.EditValue = null;
            this.txtTotalMoney.EditValueDouble = null;
            this.txtTotalMoney.EditValueInt32 = null;
            this.txtTotalMoney.Location = new System.Drawing.Point(7, 137);
            this.txtTotalMoney.MaxLength = 0;
            this.txtTotalMoney.Name = "txtTotalMoney";
            this.txtTotalMoney.PasswordChar = '\0';
            this.txtTotalMoney.ReadOnly = true;
            this.txtTotalMoney.Size = new System.Drawing.Size(201, 21);
            this.txtTotalMoney.TabIndex = 9;
            this.txtTotalMoney.TextTrim = "";
            this.txtTotalMoney.EditValueChanged += new Control.UTextEdit.EditValueChangedDelegate(this.txtTotalMoney_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(5, 215);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(716, 202);
            this.gcData.TabIndex = 12;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanged);
            this.gvData.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvData_InvalidRowException);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.chkIsCanceled);
            this.groupControl1.Controls.Add(this.txtCancelReason);
            this.groupControl1.Controls.Add(this.txtReceiptNo);
            this.groupControl1.Controls.Add(this.lookupReceiptBookID);
            this.groupControl1.Controls.Add(this.txtStudentCode);
            this.groupControl1.Controls.Add(this.txtStartReceiptNo);
            this.groupControl1.Controls.Add(this.btSearch);
            this.groupControl1.Controls.Add(this.dtmReceiptDate);
            this.groupControl1.Controls.Add(this.txtReason);
            this.groupControl1.Controls.Add(this.txtTotalMoney);
            this.groupControl1.Controls.Add(this.txtBirthDateText);
            this.groupControl1.Controls.Add(this.txtMoneyText);
            this.groupControl1.Controls.Add(this.txtStudentName);
            this.groupControl1.Controls.Add(this.txtClassID);
            this.groupControl1.Controls.Add(this.txtGenderText);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(715, 202);
            this.groupControl1.TabIndex = 11;
            // 
            // chkIsCanceled
            // 
            this.chkIsCanceled.Location = new System.Drawing.Point(470, 27);
            this.chkIsCanceled.Name = "chkIsCanceled";
            this.chkIsCanceled.Properties.Caption = "Đã hủy phiếu";
            this.chkIsCanceled.Size = new System.Drawing.Size(117, 19);
            this.chkIsCanceled.TabIndex = 13;
            this.chkIsCanceled.CheckedChanged += new System.EventHandler(this.chkIsCanceled_CheckedChanged);
            // 
            // txtCancelReason
            // 
            this.txtCancelReason.AllowNull = true;
            this.txtCancelReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCancelReason.Caption = "Lý do:";
            this.txtCancelReason.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtCancelReason.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtCancelReason.EditorLeft = 40;
            this.txtCancelReason.EditValue = null;
            this.txtCancelReason.EditValueDouble = null;
            this.txtCancelReason.EditValueInt32 = null;
            this.txtCancelReason.Location = new System.Drawing.Point(432, 52);
            this.txtCancelReason.MaxLength = 0;
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.PasswordChar = '\0';
            this.txtCancelReason.ReadOnly = false;
            this.txtCancelReason.Size = new System.Drawing.Size(274, 22);
            this.txtCancelReason.TabIndex = 12;
            this.txtCancelReason.TextTrim = "";
            this.txtCancelReason.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Image = global::Account.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(512, 423);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 448);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceipt";
            this.ShowIcon = false;
            this.Text = "PHIẾU THU HỌC PHÍ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceipt_FormClosing);
            this.Load += new System.EventHandler(this.frmReceipt_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Exposes the student ID directly; setting it neither loads the student nor refreshes the
        /// grid.
        /// </summary>
        public long StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }

        /// <summary>
        /// Lets a caller find out whether a receipt was saved.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Setting this only switches between the add and edit choice and loads nothing; LoadData
        /// sets it and also loads the receipt.
        /// </summary>
        public long? ReceiptID
        {
            get { return lngReceiptID; }
            set { lngReceiptID = value; }
        }

        /// <summary>
        /// One form instance is shared by every caller and created on first use, so its fields
        /// persist between runs.
        /// </summary>
        public static frmReceipt Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmReceipt();
                return _instance;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Shows the shared form through FormManager, modally or not as the flag asks; it passes
        /// Instance rather than the object it is called on.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// Phương thức kiểm tra quyền trên màn hình.
        /// </summary>
        private void CheckPermission()
        {
            // A null receipt ID, or a value below 1 such as -1, uses the add permission. Any other
            // value uses the edit permission, and the shared edit-receipt permission allows either.
            if (!lngReceiptID.HasValue || lngReceiptID < 1)
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD) || Libs.UserSession.HasPermission(PERMISSION_EDIT_RECEIPT);
            else
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT) || Libs.UserSession.HasPermission(PERMISSION_EDIT_RECEIPT);
        }

        /// <summary>
        /// Nạp dữ liệu khi form giao diện vừa được tạo mới
        /// </summary>
        public void ResetData()
        {
            //Bien luu
            lngStudentID = -1;
            // -1 selects the add path in SaveData and the add permission in CheckPermission.
            lngReceiptID = -1;
            // A fresh object means no field of the previous receipt is carried into the next save.
            itemReceiptEditing = new AccountObject.ACC_Receipt();

            txtStartReceiptNo.Text = "";
            txtReceiptNo.Text = "";
            dtmReceiptDate.EditValue = DateTime.Now;
            // Unchecking also hides the cancel reason, through chkIsCanceled_CheckedChanged.
            chkIsCanceled.Checked = false;
            txtCancelReason.Text = "";
            //thông tin sinh viên

            txtStudentName.Text = "";
            txtStudentCode.Text = "";
            txtBirthDateText.Text = "";
            txtClassID.Text = "";
            txtGenderText.Text = "";

            txtReason.Text = "";
            txtTotalMoney.Text = "";
            txtMoneyText.Text = "";
            // The filter matches no row while Money is never -1, so the previous student's items
            // disappear from the grid.
            gvData.RowFilter = "Money = -1";
            // Reloading the selected book fills in its next free number for the following receipt.
            if (lookupReceiptBookID.EditValue != null)
                LoadReceiptBook(lookupReceiptBookID.EditValueInt32.Value);
        }

        /// <summary>
        /// Nạp dữ liệu cho các điều khiển lookupedit của form
        /// </summary>
        public void LoadReferenceData()
        {
            // This runs on a worker thread started from Load, so the lookup is initialised on the
            // UI thread through Invoke.
            if (InvokeRequired)
            {
                // Invoke blocks the worker thread until the UI thread has run this method again;
                // on that thread the else branch is taken.
                Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                AccountService.ACC_ReceiptBookService.InitLookUpEdit(lookupReceiptBookID);
            }
            
            // This filter replaces the "IsActived = 1" filter set in the constructor.
            lookupReceiptBookID.RowFilter = "ReceiptSegmentGroupID = 2";
        }

        /// <summary>
        /// Nạp lại dữ liệu cho các điều khiển lookupedit của form
        /// </summary>
        public void RefreshReferenceData()
        {
            // Unlike LoadReferenceData, this runs on the calling thread and sets no
            // ReceiptSegmentGroupID filter.
            AccountService.ACC_ReceiptBookService.HaveNewData = true;
            AccountService.ACC_ReceiptBookService.InitLookUpEdit(lookupReceiptBookID);
        }

        /// <summary>
        /// Phương thức kiểm tra hợp lệ của form nhập liệu.
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // Checks run in field order and stop at the first failure, which gets a warning and
            // the focus.
            if (lookupReceiptBookID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải chọn quyển sổ!");
                lookupReceiptBookID.Focus();
                return false;
            }

            if (txtReceiptNo.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập số phiếu thu!");
                txtReceiptNo.Focus();
                return false;
            }

            if (dtmReceiptDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập ngày thu!");
                dtmReceiptDate.Focus();
                return false;
            }

            // lngStudentID is -1 after ResetData and 0 after a failed lookup, so both cases block
            // the save.
            if (lngStudentID < 1)
            {
                MessageManager.Warning("Bạn phải chọn sinh viên!");
                txtStudentName.Focus();
                return false;
            }

            // The total is text written by TotalDetail or LoadData, so an empty or "0" value means
            // nothing is being collected.
            if (txtTotalMoney.TextTrim == "" || txtTotalMoney.Text == "0")
            {
                MessageManager.Warning("Số tiền thu phải > 0!");
                gvData.Focus();
                return false;
            }

            return true;

        }


        /// <summary>
        /// Methods dùng để lưu dữ liệu thông tin
        /// </summary>
        private bool SaveData()
        {
            {

                // One detail object and one plan object are reused for every grid row; each row
                // overwrites the fields it needs before Add or Update.
                AccountObject.ACC_ReceiptDetail itemReceiptDetail = new AccountObject.ACC_ReceiptDetail();
                AccountObject.ACC_StudentReceiptPlan itemStudentReceiptPlan = new AccountObject.ACC_StudentReceiptPlan();

                // The details, plan updates and student status below are written between this
                // BeginTransaction and the CommitTransaction at the end. Commit is reached only
                // when every step succeeds.
                itemReceiptEditing.BeginTransaction();

                // Both helper objects get the receipt's IDB, taken after BeginTransaction, so
                // their writes go through the same database object as the receipt.
                itemReceiptDetail.IDB = itemReceiptEditing.IDB;
                itemStudentReceiptPlan.IDB = itemReceiptEditing.IDB;
                //Nạp dữ liệu lên các biến
                //======================================

                itemReceiptEditing.ReceiptBookID = lookupReceiptBookID.EditValueInt32;                
                itemReceiptEditing.StudentID = lngStudentID;
                itemReceiptEditing.ReceiptNo = txtReceiptNo.TextTrim;
                itemReceiptEditing.Description = txtReason.TextTrim;
                // Only the date part is stored; the time of entry is dropped.
                itemReceiptEditing.ReceiptDate = dtmReceiptDate.EditValueDateTime.Value.Date;
                // The total comes from the text box, not from the grid; TotalDetail summed it
                // there when rows were selected.
                itemReceiptEditing.TotalMoney = Convert.ToInt64(txtTotalMoney.Text);
                // Description and Reason both get the reason text, the first one trimmed.
                itemReceiptEditing.Reason = txtReason.Text;
                itemReceiptEditing.IsCanceled = chkIsCanceled.Checked;
                itemReceiptEditing.CancelReason = txtCancelReason.Text;
                // Group 2 is the same group the book lookup is filtered on in LoadReferenceData.
                itemReceiptEditing.ReceiptSegmentGroupID = AccountObject.ReceiptSegmentGroup.HocPhi;
                //======================================
                string sDesc;
                // A null lngReceiptID or a value below 1, such as the -1 from ResetData, adds a
                // new receipt.
                if (!lngReceiptID.HasValue || lngReceiptID < 1)
                {                    
                    //nhung dong du lieu khong nam o Control
                    itemReceiptEditing.CreatedUser = UserSession.Username;
                    if (!itemReceiptEditing.Add())
                    {
                        // A key violation is recognised only by the text "PRIMARY KEY" in the
                        // error message, and is reported as a duplicate receipt number.
                        if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                            ErrorManager.Error("Trùng lắp số phiếu thu!");
                        else
                            ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                        // Only the transaction is rolled back; the form keeps its values, so the
                        // user can correct them and save again.
                        itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                    // The details are tied to the ReceiptID read from the receipt object after
                    // Add.
                    itemReceiptDetail.ReceiptID = itemReceiptEditing.ReceiptID;

                    sDesc = "Số phiếu: " + txtReceiptNo.Text + "\r\nSinh viên: " + txtStudentCode.TextTrim + " " + txtStudentName.TextTrim;
                    // The log entry is written through a separate SYS_ActionLog object, before any
                    // detail is saved.
                    new SYS_ActionLog().WriteActionLog("Thêm phiếu thu học phí", sDesc, ActionLogType.ADD, 0, UserSession.Username);


                }
                else
                {
                    //nhung dong du lieu khong nam o Control
                    itemReceiptEditing.UpdatedUser = UserSession.Username;
                    // Update writes the receipt identified by the ReceiptID that LoadData set on
                    // this object.
                    if (!itemReceiptEditing.Update())
                    {
                        if (itemReceiptEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                            ErrorManager.Error("Trùng lắp số phiếu thu!");
                        else
                            ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                        itemReceiptEditing.RollBackTransaction();
                        return false;
                    }
                    itemReceiptDetail.ReceiptID = itemReceiptEditing.ReceiptID;
                    // On edit, all existing details of the receipt are deleted, and the loop below
                    // adds every selected row again.
                    itemReceiptDetail.DeleteOfReceipt();

                    sDesc = "Số phiếu: " + txtReceiptNo.Text + "\r\nSinh viên: " + txtStudentCode.TextTrim + " " + txtStudentName.TextTrim;
                    new SYS_ActionLog().WriteActionLog("Sửa phiếu thu học phí", sDesc, ActionLogType.EDIT, 1, UserSession.Username);
                    
                }

                // The plan object keeps this student for every row; only the segment and the
                // amounts change from row to row.
                itemStudentReceiptPlan.StudentID = lngStudentID;
                // RowCount counts only the rows the view shows, so rows hidden by the RemainMoney
                // > 0 filter are neither updated nor added as details.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drw = gvData.GetDataRow(i);
                    // Only plan rows changed in the grid are written back. They keep their
                    // original creator and creation date, and the current user is recorded as
                    // updater.
                    if (Convert.ToBoolean(drw["IsEdit"]))
                    {
                        itemStudentReceiptPlan.ReceiptSegmentID = drw["ReceiptSegmentID"].ToString();
                        itemStudentReceiptPlan.Money = Convert.ToDecimal(drw["PlanMoney"]);
                        // The value goes through Int16, so a SubjectCount above 32767 throws; the
                        // editor limits it to 999.
                        itemStudentReceiptPlan.SubjectCount = Convert.ToInt32(Convert.ToInt16(drw["SubjectCount"]));
                        itemStudentReceiptPlan.DiscountPercent = drw["DiscountPercent"].ToString() == "" ? 0 : Convert.ToDecimal(drw["DiscountPercent"]);
                        itemStudentReceiptPlan.TotalMoney = Convert.ToDecimal(drw["TotalMoney"]);
                        itemStudentReceiptPlan.CreatedUser = drw["CreatedUser"].ToString();
                        itemStudentReceiptPlan.CreatedDate = drw["CreatedDate"].ToString() == "" ? (DateTime?)null : Convert.ToDateTime(drw["CreatedDate"]);
                        itemStudentReceiptPlan.UpdatedUser = UserSession.Username;
                        if (!itemStudentReceiptPlan.Update())
                        {
                            ErrorManager.Error("Việc cập nhật thông tin dự kiến thu bị lỗi!");
                            itemReceiptEditing.RollBackTransaction();
                            return false;
                        }
                    }
                    //===============================
                    if (Convert.ToBoolean(drw["IsSelected"]))
                    {
                        // A row can be both written back to the plan and added as a detail; a
                        // detail is added only for a selected row, with its Money as the amount.
                        itemReceiptDetail.ReceiptSegmentID = drw["ReceiptSegmentID"].ToString();
                        // Selected rows carry an amount because ticking a row copies RemainMoney
                        // into Money, and editing a plan column clears Money and IsSelected
                        // together.
                        itemReceiptDetail.Money = Convert.ToDecimal(drw["Money"]);
                        if (!itemReceiptDetail.Add())
                        {
                            ErrorManager.Error("Việc cập nhật thông tin chi tiết phiếu thu bị lỗi!");
                            itemReceiptEditing.RollBackTransaction();
                            return false;
                        }
                    }
                }
                // The student's status is set only after all details are written, so it reflects
                // the complete receipt.
                if (!itemReceiptEditing.SetStatusOfStudent())
                {
                    ErrorManager.Error("Việc cập nhật thông tin trạng thái sinh viên bị lỗi!");
                    itemReceiptEditing.RollBackTransaction();
                    return false;
                }
                // This is the only commit; every failure path above rolls back and returns false
                // before reaching it.
                itemReceiptEditing.CommitTransaction();
                bolIsOk = true;
                return true;
            }
        }

        /// <summary>
        /// Finds the student from a given object, from an ID, or from a name and code search, then
        /// fills the student fields and loads the fee grid. A search with one result takes it
        /// directly unless isSearching is set; otherwise frmSelectStudent lets the user pick. When
        /// a step fails, the grid keeps what it showed before.
        /// </summary>
        public void LoadStudentInfo(SimsObject.SIM_Student obj, string fullName, string studentCode, long? studentID, bool isSearching)
        {
            // The student ID is cleared first, so any early return below leaves IsValidEditForm
            // refusing to save.
            lngStudentID = 0;
            if (obj == null)
            {
                obj = new SimsObject.SIM_Student();
                if (!studentID.HasValue)
                {
                    // The name is passed through FilterVietkey before the search; studentID is
                    // always null on this branch.
                    DataTable dtbResult = obj.Search("@FullNameEn", JalvoZo.Filter.FilterVietkey(fullName), "@StudentCode", studentCode,
                        "@StudentID", studentID, "@IsGetStatus0", 1);
                    // A null table means the search failed. An empty table is not an error here:
                    // it opens the picker with no rows.
                    if (dtbResult == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                    // A single match is taken directly only when not searching. Zero or several
                    // matches, or an explicit search, open the picker.
                    if (dtbResult.Rows.Count == 1 && !isSearching)
                    {
                        // Only the ID is set here and the code stays null, so Get below fetches
                        // the full record.
                        obj.StudentID =Convert.ToInt64(dtbResult.Rows[0]["StudentID"]);
                    }
                    else
                    {
                        // The picker is a shared instance, so Data, IsGetStatus0 and ISMultiSelect
                        // are set before every ShowDialog.
                        StudentManager.Student.frmSelectStudent frmSelectStudent = StudentManager.Student.frmSelectStudent.Instance;
                        frmSelectStudent.IsGetStatus0 = true;
                        frmSelectStudent.Data = dtbResult;
                        frmSelectStudent.ISMultiSelect = false;
                        frmSelectStudent.ShowDialog();
                        // Cancelling the picker returns with lngStudentID still 0.
                        if (!frmSelectStudent.IsOk)
                            return;
                        else
                            obj = frmSelectStudent.ItemSelected;
                    }
                }
                else
                    obj.StudentID = studentID;

                // A null StudentCode means only the ID is known so far, so the full record is
                // fetched.
                if (obj.StudentCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                }
            }

            if (obj != null)
            {
                // A caller passing obj must give it a StudentID, because .Value throws on null.
                lngStudentID = obj.StudentID.Value;
                //UPDATE THÔNG TIN SINH VIÊN
                txtStudentCode.Text = obj.StudentCode;
                txtStudentName.Text = obj.StudentFirstName + " " + obj.StudentLastName;
                txtBirthDateText.Text = obj.BirthDateText;
                txtGenderText.Text = obj.Gender ? "Nam" : "Nữ";
                txtClassID.Text = new SimsObject.SIM_Class(obj.ClassID).ClassName;
                sAddress = obj.LiveAddress;
                // A student with status 0 gets a receipt plan created first. A non-empty message
                // stops the load before the grid is filled.
                if (obj.Status == 0)
                {
                    AccountObject.ACC_StudentReceiptPlan objAccount = new AccountObject.ACC_StudentReceiptPlan();
                    string sMess = objAccount.AutoCreateForStudent(lngStudentID, UserSession.Username);
                    if (sMess != "")
                    {
                        MessageManager.Warning(sMess);
                        lngStudentID = 0;
                        return;
                    }     
                }

                AccountObject.ACC_ReceiptDetail objReceiptDetail = new AccountObject.ACC_ReceiptDetail();
                // The current receipt ID is passed so that, when editing, the list is built for
                // this receipt.
                DataTable dtbReceiptPlan = objReceiptDetail.GetList(lngStudentID, lngReceiptID);
                if (dtbReceiptPlan != null)
                {
                    gcData.DataSource = dtbReceiptPlan;
                    // Columns are set up from the stored layout named ACC_ReceiptDetail_Edit,
                    // after the data source is assigned.
                    Service.SYS_GridColumnService.InitGridColumn(gvData, "ACC_ReceiptDetail_Edit");
                    // Items already fully paid are hidden.
                    gvData.RowFilter = "RemainMoney > 0";
                }
            }
        }

        /// <summary>
        /// Fills the start number, next receipt number and book codes from the chosen book. When
        /// the book has no numbers left, it clears the numbers and puts a warning in the group
        /// caption.
        /// </summary>
        private void LoadReceiptBook(int receiptBookID)
        {
            // A zero or negative ID, including a cleared lookup, loads nothing.
            if (receiptBookID > 0)
            {
                AccountObject.ACC_ReceiptBook itemReceiptBook = new AccountObject.ACC_ReceiptBook();
                DataTable dtbResult = itemReceiptBook.GetForAddReceipt(receiptBookID);

                // A failed query or an unknown book leaves every field as it was.
                if ((dtbResult != null) && (dtbResult.Rows.Count > 0))
                {
                    DataRow drwResult = dtbResult.Rows[0];
                    // A book is exhausted once NewReceiptNo reaches StartReceiptNo +
                    // TotalReceiptNo. Example: start 1 with 50 numbers allows 1 to 50, so 51 is
                    // exhausted. Editing an existing receipt skips the check.
                    if (Convert.ToInt32(drwResult["NewReceiptNo"]) < (Convert.ToInt32(drwResult["StartReceiptNo"]) + Convert.ToInt32(drwResult["TotalReceiptNo"])) || lngReceiptID > 0)
                    {
                        txtStartReceiptNo.Text = drwResult["StartReceiptNo"].ToString();
                        txtReceiptNo.Text = drwResult["NewReceiptNo"].ToString();
                        sReceiptBookCode = drwResult["ReceiptBookCode"].ToString();
                        sReceiptBookCode2 = drwResult["ReceiptBookCode2"].ToString();
                        // Clearing the caption removes any earlier warning that a book is used up.
                        groupControl1.Text = "";
                    }
                    else
                    {
                        // The book codes are not touched here, so they keep the values of the last
                        // usable book.
                        txtStartReceiptNo.Text = "";
                        txtReceiptNo.Text = "";
                        groupControl1.Text = "Quyển sổ này đã xài hết liên";
                    }
                }
            }
        }
        
        /// <summary>
        /// Nạp thông tin phiếu thu lên giao diện
        /// </summary>
        /// <param name="receiptID"></param>
        public void LoadData(long? receiptID)
        {
            // The ID is stored first; a null or non-positive value leaves the form in add mode and
            // loads nothing.
            lngReceiptID = receiptID;

            if (lngReceiptID > 0)
            {
                // The fresh object gets only the ID, and Get fills in the rest.
                itemReceiptEditing = new AccountObject.ACC_Receipt();
                itemReceiptEditing.ReceiptID = lngReceiptID;
                if (!itemReceiptEditing.Get())
                    ErrorManager.Error("Việc lấy thông tin phiếu thu bị lỗi!");
                else
                {
                    // Setting the book can run the book-change handler, which writes the book's
                    // next free number into txtReceiptNo, so the stored receipt number must be
                    // assigned after the book, never before.
                    lookupReceiptBookID.EditValue = itemReceiptEditing.ReceiptBookID;
                    txtReceiptNo.EditValue = itemReceiptEditing.ReceiptNo;
                    dtmReceiptDate.EditValue = itemReceiptEditing.ReceiptDate;
                    // Setting the total also refreshes the amount in words through
                    // txtTotalMoney_EditValueChanged.
                    txtTotalMoney.EditValue = itemReceiptEditing.TotalMoney;
                    txtReason.Text = itemReceiptEditing.Reason;
                    // When the value changes, chkIsCanceled_CheckedChanged runs and sets whether
                    // the cancel reason is visible.
                    chkIsCanceled.Checked = itemReceiptEditing.IsCanceled;
                    txtCancelReason.Text = itemReceiptEditing.CancelReason;
                    // Passing only the ID makes LoadStudentInfo fetch the student itself and
                    // rebuild the grid for this receipt.
                    LoadStudentInfo(null, null, null, itemReceiptEditing.StudentID, false);
                }

            }
        }
        #endregion
                
        #region Event Handlers



        /// <summary>
        /// Recomputes the receipt total, the reason text and lngRemainMoney from the selected grid
        /// rows. Example: selected rows of 300000 and 200000 give a total of 500000 and a reason
        /// made of their two names joined by "; ".
        /// </summary>
        private void TotalDetail()
        {
            long lngTotalMoney = 0;
            string sReason = "";
            lngRemainMoney = 0;
            
            // Only rows the view shows are summed, since rows hidden by the filter have no handle
            // below RowCount.
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow drw = gvData.GetDataRow(i);
                // IsSelected must hold a bool here; the cast does not accept DBNull.
                if ((bool)drw["IsSelected"])
                {
                    // Money must hold a value on a selected row, because Convert.ToInt64 throws on
                    // DBNull; ticking a row copies RemainMoney into Money first.
                    lngTotalMoney += Convert.ToInt64(drw["Money"]);
                    // Segment names are added in grid order.
                    sReason += "; " + drw["ReceiptSegmentName"].ToString();
                    // The remaining debt after this receipt is summed over selected rows and
                    // printed as pRemainMoney. Example: Money 300000 of RemainMoney 500000, plus
                    // 200000 of 200000, leaves 200000.
                    lngRemainMoney += Convert.ToInt64(drw["RemainMoney"]) - Convert.ToInt64(drw["Money"]);
                }
            }
            // With no row selected this writes "0", which IsValidEditForm rejects as a zero total.
            txtTotalMoney.TextTrim = lngTotalMoney.ToString();
            // Each name is prefixed with "; ", so Substring(2) drops the leading separator. With
            // nothing selected the reason text is left as it was.
            if (sReason != "")
                txtReason.TextTrim = sReason.Substring(2);
        }

        /// <summary>
        /// Recalculates one row's TotalMoney, discount and RemainMoney from PlanMoney and
        /// SubjectCount. The discount used is the typed amount in dblDiscountMoney when given,
        /// otherwise the stored percent.
        /// </summary>
        private void TotalRow(DataRow drw, double? dblDiscountMoney = null)
        {
            double dblPlanMoney = 0, dblDiscountPercent = 0, dblTotalMoney=0;
            // An empty SubjectCount counts as one unit, so the plan amount is taken once.
            int iSubJectCount = 1;
            // An empty plan amount or percent is read as 0.
            if (drw["PlanMoney"].ToString() != "")
                dblPlanMoney = Convert.ToDouble(drw["PlanMoney"]);

            // SubjectCount is narrowed through Int16 here, the same as in SaveData.
            if (drw["SubjectCount"].ToString() != "")
                iSubJectCount = Convert.ToInt16(drw["SubjectCount"]);

            if (drw["DiscountPercent"].ToString() != "")
                dblDiscountPercent = Convert.ToDouble(drw["DiscountPercent"]);

            if (dblPlanMoney != 0)
            {
                if (dblDiscountMoney != null)
                {
                    // A typed discount amount wins over the percent. Example: PlanMoney 500000,
                    // SubjectCount 3, discount 150000 gives TotalMoney 1350000.
                    drw["TotalMoney"] = Math.Round(dblTotalMoney = dblPlanMoney * iSubJectCount - (double)dblDiscountMoney, 0);
                    // The percent is derived back from the amount with ten decimals. Example:
                    // 150000 / 1500000 * 100 gives 10.
                    drw["DiscountPercent"] = Math.Round((double)dblDiscountMoney / (dblPlanMoney * iSubJectCount) * 100, 10); //lấy nhiều số le dể cập nhật ở bảng phát sinh
                }
                else
                {
                    // Without a discount amount, the percent drives both totals. Example: 500000 *
                    // 3 at 10% gives TotalMoney 1350000 and DiscountMoney 150000, both rounded to
                    // whole units.
                    drw["TotalMoney"] = Math.Round(dblTotalMoney = dblPlanMoney * iSubJectCount * (1 - dblDiscountPercent / 100), 0);
                    drw["DiscountMoney"] = Math.Round(dblPlanMoney * iSubJectCount * dblDiscountPercent / 100, 0);
                }
                // RemainMoney is what is still owed after other receipts. Example: 1350000 minus
                // 1000000 already received leaves 350000. A negative result is rejected by
                // gvData_ValidateRow.
                drw["RemainMoney"] = dblTotalMoney - Convert.ToDouble(drw["TotalMoneyReceptOther"]);
                
            }
            else
            {
                // With no plan amount the row owes nothing, so the discount is cleared and
                // RemainMoney is 0.
                drw["TotalMoney"] = 0;
                drw["DiscountMoney"] = System.DBNull.Value;
                drw["RemainMoney"] = 0;
            }
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Xử lý sự kiện Load của form giao diện
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmReceipt_Load(object sender, EventArgs e)
        {
            // The lookup data loads on a separate thread, so the form appears without waiting for
            // it; LoadReferenceData reaches the lookup through Invoke.
            new System.Threading.Thread(LoadReferenceData).Start();
            base.SetToolTip();
            // Permissions are checked when the form loads, based on the receipt ID set before it
            // was shown.
            CheckPermission();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on its own thread: waits four seconds, then hides the saved label on the UI thread.
        /// BeginInvoke throws InvalidOperationException when the form has no window handle, for
        /// example after it was closed, and that case is ignored.
        /// </summary>
        private void HideCmdResult()
        {
            System.Threading.Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }


        /// <summary>
        /// Validation runs before SaveData, so SaveData can count on a book, a number, a date, a
        /// student and a non-zero total.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // "Thêm liên tục" keeps the form open for the next receipt and briefly shows
                    // the saved label.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        // HideCmdResult waits four seconds before hiding the label; it runs on its
                        // own thread so the wait does not block the form.
                        new System.Threading.Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        // Resetting before Close clears the shared instance, and FormClosing
                        // resets it once more.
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

        /// <summary>
        /// F1 shows tooltips, F5 reloads the book list, and F6 saves when saving is allowed. Escape
        /// first moves the focus to the return button and closes the form on a second press; the
        /// other listed keys do nothing.
        /// </summary>
        private void frmReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    base.ShowToolTip();
                    break;
                case Keys.F3:               
                    break;
                case Keys.F5:
                    RefreshReferenceData();
                    break;
                case Keys.F6:
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    
                    break;
                case Keys.Escape:
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
                case Keys.F2:
                    
                    break;
                case Keys.F4:
                    break;
             }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmReceipt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shared instance is reset on every close, so the next Run starts empty.
            ResetData();
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // An explicit search passes isSearching as true, so even a single match opens the
            // picker.
            LoadStudentInfo(null, txtStudentName.TextTrim, txtStudentCode.TextTrim, null, true);
        }

        /// <summary>
        /// Keeps Money and IsSelected in step and refreshes the receipt total; a change to any
        /// other column recomputes only that row, through TotalRow.
        /// </summary>
        private void gvData_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                if (e.Column.FieldName == "Money")
                {
                    // Typing a positive amount selects the row, and zero or less unselects it. The
                    // total is then recomputed from all selected rows.
                    if (Convert.ToDecimal(e.Value) > 0)
                        drw["IsSelected"] = true;
                    else
                        drw["IsSelected"] = false;
                    TotalDetail();
                }
                else if (e.Column.FieldName == "IsSelected")
                {
                    // Ticking a row proposes its full remaining amount, and unticking it sets the
                    // amount to zero.
                    if (Convert.ToBoolean(e.Value))
                        drw["Money"] = drw["RemainMoney"];
                    else
                        drw["Money"] = 0;
                    TotalDetail();

                }                                
                else
                    TotalRow(drw);
            }
        }

        private void lookupReceiptBookID_EditValueChanged(object sender, EventArgs arg)
        {
            // A null lookup value converts to 0, which LoadReceiptBook ignores.
            LoadReceiptBook(Convert.ToInt32(lookupReceiptBookID.EditValueInt32));
        }


        

        private void txtStudentName_Leave(object sender, EventArgs e)
        {
            // Leaving the name field starts a lookup by name alone, which takes a single match
            // without the picker.
            if (txtStudentName.TextTrim != "")
                LoadStudentInfo(null, txtStudentName.Text, null, null, false);
        }

        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            // The code field searches by code with an empty name, and also takes a single match
            // directly.
            if (txtStudentCode.TextTrim != "")
                LoadStudentInfo(null, "", txtStudentCode.Text, null, false);
        }

        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            // The cancel reason is visible only while the receipt is marked as canceled.
            txtCancelReason.Visible = chkIsCanceled.Checked;
        }

        /// <summary>
        /// Checks the value being typed into the focused cell before it is committed, column by
        /// column. Money is compared with RemainMoney; the plan columns go through
        /// ValidationHelper.ValidateNumber, and the shared block at the end applies the result.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            
            string sError = "";
            // Stays null for Money and for unlisted columns, so the shared block at the end runs
            // only for the plan columns.
            bool? isValid = null;
            double dblDiscountMoney = 0;
            // The editor belongs to the focused cell, so the focused row is the row being edited.
            DataRow drw = gvData.GetFocusedDataRow();

            if (gvData.FocusedColumn.FieldName == "Money")
            {
                // An empty amount passes here and is checked again by gvData_ValidateRow once the
                // row is left.
                if (e.Value != null && e.Value.ToString() != "")
                {
                    // Example: with RemainMoney 350000, typing 400000 is refused with the message
                    // below.
                    if (Convert.ToDecimal(e.Value) > Convert.ToDecimal(drw["RemainMoney"]))
                    {
                        e.ErrorText = "Số tiền vượt quá số tiền cần thu còn lại!";
                        e.Valid = false;
                    }
                }
            }
            else if (gvData.FocusedColumn.FieldName == "PlanMoney")
            {
                // The plan amount is checked against the range 0 to 99999999.
                isValid = ValidationHelper.ValidateNumber(e.Value, 0, 99999999, false, false, "Số tiền phải > 0", ref sError);
            }
            else if (gvData.FocusedColumn.FieldName == "SubjectCount")
            {
                isValid = ValidationHelper.ValidateNumber(e.Value, 0, 999, false, false, "Số tín chỉ phải > 0", ref sError);
            }
            else if (gvData.FocusedColumn.FieldName == "DiscountPercent")
            {
                isValid = ValidationHelper.ValidateNumber(e.Value, 0, 100, true, true, "% miễn giảm phải >= 0 và <= 100", ref sError);
            }
            else if (gvData.FocusedColumn.FieldName == "DiscountMoney")
            {
                isValid = ValidationHelper.ValidateNumber(e.Value, 0, 999999999, true, true, "số tiền miễn giảm phải >= 0 và <= 999.999.999", ref sError);
                if (isValid.Value)
                {
                    if (e.Value.ToString() == "")
                        e.Value = 0; //Không hiểu sao phải set = 0, chứ không thôi lỗi hệ thống không tính vào
                    // The row is recalculated from the editor value before the cell is committed,
                    // so the discount amount in the row is not read.
                    TotalRow(drw, Convert.ToDouble(e.Value));
                }
            }

            // Only plan columns get here; the Money branch has already set e.Valid itself.
            if (isValid != null)
            {
                if (isValid.Value)
                {
                    // A valid change to a plan column flags the row so SaveData writes the plan
                    // back. It also clears and unselects the amount, because RemainMoney may have
                    // changed and the amount must be entered again.
                    drw["IsEdit"] = true;
                    drw["Money"] = System.DBNull.Value;
                    drw["IsSelected"] = false;
                }
                else
                {
                    e.Valid = false;
                    e.ErrorText = sError;
                }
            }
        }

        private void txtTotalMoney_EditValueChanged(object sender, EventArgs arg)
        {
            ReadNumber readNumber = new ReadNumber();
            // The amount in words follows every change of the total and is printed as pMoneyText.
            txtMoneyText.Text = readNumber.Convert(txtTotalMoney.TextTrim, '.', " ") + " đồng.";
        }




        #endregion

        /// <summary>
        /// Saves when allowed and gathers extra student details. It then fills the receipt report's
        /// parameters from the form and shows the report, and finally resets or closes the form as
        /// a save does.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing first saves the receipt when the user is allowed to save, so the printed
            // copy matches what is stored.
            if (btnSave.Enabled)
            {
                if (!IsValidEditForm())
                    return;
                if (!SaveData())
                    return;
                // The saved receipt's ID is kept in lngReceiptID; the ResetData further down sets
                // it back to -1.
                lngReceiptID = itemReceiptEditing.ReceiptID;
            }

            // Without a loaded student, the extra details keep the values from an earlier print.
            if (lngStudentID > 0)
            {
                // Course, level, phone and branch are read only for the printout and are kept in
                // fields for the report parameters.
                DataTable dtbInfo = new SimsObject.SIM_Student().SIM_Student_Search1(lngStudentID);
                if (dtbInfo != null && dtbInfo.Rows.Count > 0)
                {
                    sCourse = dtbInfo.Rows[0]["CourseName"].ToString();
                    sTrainingLevel = dtbInfo.Rows[0]["TrainingLevelName"].ToString();
                    sTel = dtbInfo.Rows[0]["Tel"].ToString();
                    sSpecialBranch = dtbInfo.Rows[0]["SpecialBranchName"].ToString();
                }                
            }
            SystemManager.Report.frmReportView frm;
            frm = new SystemManager.Report.frmReportView(null, "Report/Account/Declaration/Declaration_PhieuThu.repx", false);

            frm.SetParameter("pCourse", sCourse);
            frm.SetParameter("pSpecialBranchName", sSpecialBranch);
            frm.SetParameter("pTrainingLevel", sTrainingLevel);
            frm.SetParameter("pClassID", txtClassID.Text);
            frm.SetParameter("pTel", sTel);
            frm.SetParameter("pAddress", sAddress);
            frm.SetParameter("pReceiptNo", txtReceiptNo.Text);
            frm.SetParameter("pReceiptDate", dtmReceiptDate.Text);
            // The total is parsed from the text box, so it matches the amount SaveData stored.
            frm.SetParameter("pTotalMoney", Convert.ToDecimal(txtTotalMoney.Text));
            // This is the lngRemainMoney left by the last TotalDetail call.
            frm.SetParameter("pRemainMoney", lngRemainMoney);
            frm.SetParameter("pMoneyText", txtMoneyText.Text);
            frm.SetParameter("pStudentCode", txtStudentCode.Text);
            frm.SetParameter("pStudentName", txtStudentName.Text);
            frm.SetParameter("pReason", txtReason.Text);
            frm.SetParameter("pReceiptBookCode", sReceiptBookCode);
            frm.SetParameter("pReceiptBookCode2", sReceiptBookCode2);
            // The receipt date's day, month and year are also passed as separate numbers.
            frm.SetParameter("pMonth", dtmReceiptDate.EditValueDateTime.Value.Month);
            frm.SetParameter("pDay", dtmReceiptDate.EditValueDateTime.Value.Day);
            frm.SetParameter("pYear", dtmReceiptDate.EditValueDateTime.Value.Year);

            // The print date is today, which can differ from the receipt date passed above.
            frm.SetParameter("pPrint", "Ngày " + Convert.ToString(DateTime.Today.Day) + " tháng " + Convert.ToString(DateTime.Today.Month) + " năm " + Convert.ToString(DateTime.Today.Year));
            frm.SetParameter("pUser", Global.Variable.LoginFullname);

            // Show does not wait for the report window, so the form is reset or closed right after
            // the report opens.
            frm.Show();
            

            // As after saving, "Thêm liên tục" keeps the form open for the next receipt; otherwise
            // the form is reset and closed.
            if (chkAddMore.Checked)
            {
                lblCmdResult.Visible = true;
                ResetData();
                new System.Threading.Thread(HideCmdResult).Start();
            }
            else
            {
                ResetData();
                this.Close();
            }

        }

        /// <summary>
        /// Checks the whole row when it is left, catching what cell validation cannot see, such as
        /// a RemainMoney changed by a plan edit.
        /// </summary>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);

            if (drw != null)
            {
                // A negative RemainMoney means the discount or earlier receipts exceed the row
                // total, and the row cannot be committed.
                if (Convert.ToDouble(drw["RemainMoney"]) < 0)
                {                    
                    e.ErrorText = "Số tiền cần thu không hợp lệ!";
                    e.Valid = false;
                }
                else if (drw["Money"].ToString() != "" && Convert.ToDouble(drw["Money"]) > Convert.ToDouble(drw["RemainMoney"]))
                {
                    // Unlike the negative case, this shows a message box instead of setting
                    // e.ErrorText; the row still fails validation.
                    ErrorManager.Error("Số tiền vượt quá số tiền cần thu còn lại!");
                    e.Valid = false;
                }
            }
        }

        private void gvData_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // The row error is shown to the user instead of being raised as an exception.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

       
        
    }
}
