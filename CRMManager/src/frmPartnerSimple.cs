/*
 * Runs a dialog for creating or editing one partner record, shown through a single lazily created
 * shared instance. Load starts a worker thread that fills the partner-type lookup, then enables
 * Save from the add or edit permission, chosen by the current partner id. LoadData fetches an
 * existing partner into the fields, and Save validates code, name and type before copying the
 * trimmed fields into the CRM_Partner being edited, adding or updating it inside a transaction.
 * Because Load reads the id to choose the permission, PartnerID or LoadData must be set before the
 * form is shown. Callers read the outcome from IsOk, PartnerIDSaved and PartnerTypeID, and closing
 * the form clears the fields so the shared instance opens empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;

using DevExpress.XtraEditors.Controls;

using Global;
using Libs;
using Control;
using JalvoZo;
using Object = JalvoZo.Object;

using CRMObject;
using CRMService;

namespace CRMManager.Partner
{
    public class frmPartnerSimple : Global.FormBase, IForm
    {
        #region Constant and Data member

        #region Constant

        /// <summary>
        /// Keys passed to UserSession.HasPermission; CheckPermission picks between the add and edit
        /// keys depending on the current partner id.
        /// </summary>
        public const string PERMISSION_ADD = "CRM_Partner_Add";
        public const string PERMISSION_DELETE = "CRM_Partner_Delete";
        public const string PERMISSION_EDIT = "CRM_Partner_Edit";
        public const string PERMISSION_VIEW = "CRM_Partner_View";

        #endregion

        #region Data member

        /// <summary>
        /// Set to true by a successful save and cleared at every Load; callers read it through
        /// IsOk.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Starts at -1, which like null or any value below 1 marks the form as adding a new
        /// partner.
        /// </summary>
        private long? lngPartnerID = -1;
        private int? intPartnerTypeID = null;
        /// <summary>
        /// Filled after a successful save with the id read back from itemPartnerEditing.
        /// </summary>
        private long? lngPartnerIDSaved = -1;

        /// <summary>
        /// Set to true by LoadData once an existing partner has been fetched.
        /// </summary>
        bool bolIsEditing = false;
        /// <summary>
        /// The single record that LoadData fills and SaveData writes, so both methods work on the
        /// same object and its transaction.
        /// </summary>
        CRM_Partner itemPartnerEditing = new CRM_Partner();


        #endregion

        //Lam mới lại LookupPartnerType hay không
        private bool bolIsRefresh = false;

        #region Properties

        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        public long? PartnerID
        {
            get { return lngPartnerID; }
            set { lngPartnerID = value; }
        }

        /// <summary>
        /// Load frm theo loai doi tượng đang chọn
        /// </summary>
        public int? PartnerTypeID
        {
            get { return intPartnerTypeID; }
            set { intPartnerTypeID = value; }
        }

        //ID của đối tượng vừa được insert thành công; =-1 nếu thất bại; = null nếu huỷ nằm ngoài menu Tạo mới
        public long? PartnerIDSaved
        {
            get { return lngPartnerIDSaved; }
            set { lngPartnerIDSaved = value; }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls; the lookup data and partner values are loaded later by Load
        /// and LoadData.
        /// </summary>
        public frmPartnerSimple()
        {
            InitializeComponent();
        }

        #endregion


        /// <summary>
        /// Properties for singleton/ Singleton
        /// </summary>
        private static frmPartnerSimple _instance = null;
        /// <summary>
        /// The form is created lazily on first access, and that one instance is shared by every
        /// caller.
        /// </summary>
        public static frmPartnerSimple Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmPartnerSimple();
                return _instance;
            }
        }

        /// <summary>
        /// Form Normal ô hiện form con
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // Passes the shared Instance rather than this, so calling Run on any object shows the
            // same form; isShowDialog is forwarded unchanged.
            FormManager.Run(Instance, isShowDialog);
        }

        #region Privates Methods

        /// <summary>
        /// Called from Load, so Save is enabled according to the id held at the moment the form
        /// loads.
        /// </summary>
        private void CheckPermission()
        {
            // A null id or any id below 1 means a new record, which needs the add permission; ids
            // of 1 or more need the edit permission.
            if (!lngPartnerID.HasValue || lngPartnerID < 1)
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            else
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            }
        }

        /// <summary>
        /// Reset Data
        /// </summary>
        public void ResetData()
        {
            // Setting the id back to -1 makes the next save an add.
            lngPartnerID = -1;
            // Replacing the record drops any values loaded by LoadData, so the next SaveData
            // starts from a blank CRM_Partner.
            itemPartnerEditing = new CRM_Partner();

            txtPartnerCode.Text = "";
            txtPartnerName.Text = "";
            txtAddress.Text = "";
            txtTel.Text = "";
            txtEmail.Text = "";
            txtDescription.Text = "";

            // A null type leaves nothing chosen, and IsValidEditForm blocks saving until one is
            // picked.
            lookupPartnerTypeID.EditValue = null;
        }

        /// <summary>
        /// Load Cac so lieu tham chieu: loai doi tac
        /// </summary>
        public void LoadReferenceData()
        {
            // When called from the worker thread started in Load, this re-enters itself on the UI
            // thread, so the lookup is only filled on the thread that owns it.
            Action action = () => LoadReferenceData();

            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(action));
            else
            {
                // F5 sets bolIsRefresh; the flag is passed on to CRM_PartnerTypeService before the
                // lookup is filled again.
                if (bolIsRefresh)
                {
                    CRM_PartnerTypeService.HaveNewData = true;
                }

                #region IDataSource cho lookupPartnerTypeID

                //Nạp giá trị cho lookupPartnerTypeID
                CRM_PartnerTypeService.InitLookUpEdit(lookupPartnerTypeID);
                #endregion

            }
        }

        /// <summary>
        /// Nạp thông tin và hiển thị nó
        /// </summary>
        public void LoadData(long? partnerID)
        {
            // The id is stored even when nothing is fetched, so calling with null or 0 makes the
            // next save an add.
            lngPartnerID = partnerID;
            // With a null or non-positive id nothing is fetched and the fields keep their current
            // values. If Get fails, the error is shown and the fields are left untouched.
            if (lngPartnerID > 0)
            {
                itemPartnerEditing = new CRM_Partner();
                // Get looks the record up by the PartnerID set just above and fills the other
                // properties on success.
                itemPartnerEditing.PartnerID = lngPartnerID;
                if (!itemPartnerEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu nhập bị lỗi!");
                    return;
                }

                txtPartnerCode.Text = itemPartnerEditing.PartnerCode;
                txtPartnerName.Text = itemPartnerEditing.PartnerName;
                txtAddress.Text = itemPartnerEditing.Address;
                txtTel.Text = itemPartnerEditing.Tel;
                txtEmail.Text = itemPartnerEditing.Email;
                txtDescription.Text = itemPartnerEditing.Description;

                // The stored type id is written to the lookup, which shows a matching row from the
                // list loaded by LoadReferenceData.
                lookupPartnerTypeID.EditValue = itemPartnerEditing.PartnerTypeID;

                bolIsEditing = true;
                // Focus goes to the code field so editing starts at the first input.
                txtPartnerCode.Focus();
            }
        }

        /// <summary>
        /// Cac kiểm tra form truoc khi luu
        /// </summary>
        /// 
        private bool IsValidEditForm()
        {
            // TextTrim is checked, so whitespace-only input counts as empty. The checks run in the
            // order code, name, type; the first failure focuses that field and stops.
            if (txtPartnerCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã đối tác!");
                txtPartnerCode.Focus();
                return false;
            }

            if (txtPartnerName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên đối tác!");
                txtPartnerName.Focus();
                return false;
            }

            // Only a null value is rejected here; any value the lookup holds counts as a chosen
            // type.
            if (lookupPartnerTypeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn loại đối tác");
                lookupPartnerTypeID.Focus();
                return false;
            }

            return true;
        }

        private void CreateNewCode()
        {
            // The suggested code comes from the NewID column of the first row. With no rows, the
            // current code is left as it is.
            DataTable dtb = itemPartnerEditing.GetDataTable("CRM_Partner_GetForAdd");
            if (dtb != null && dtb.Rows.Count > 0)
            {
                DataRow row = dtb.Rows[0];
                // ToString on a DBNull cell gives an empty string, so a null NewID clears the code
                // field.
                txtPartnerCode.Text = row["NewID"].ToString();
            }
        }

        /// <summary>
        /// Returns false after showing an error when Add or Update fails; btnSave_Click then leaves
        /// the form open with the entered values.
        /// </summary>
        private bool SaveData()
        {
            CRM_Partner itemPartner = new CRM_Partner();

            // The transaction is opened before the fields are copied and committed only after Add
            // or Update returns true.
            itemPartnerEditing.BeginTransaction();

            //Set giá trị cho đối tác
            #region Set giá trị cho đối tác

            itemPartner.IDB = itemPartnerEditing.IDB;
            // Trimmed text is stored, so the saved code matches the value IsValidEditForm checked.
            itemPartnerEditing.PartnerCode = txtPartnerCode.TextTrim;
            itemPartnerEditing.PartnerName = txtPartnerName.TextTrim;
            // PartnerNameEn is never typed in; it is always derived from the trimmed partner name.
            itemPartnerEditing.PartnerNameEn = Filter.FilterVietkey(txtPartnerName.TextTrim);
            itemPartnerEditing.Tel = txtTel.TextTrim;
            itemPartnerEditing.Email = txtEmail.TextTrim;
            itemPartnerEditing.Address = txtAddress.TextTrim;
            // IsValidEditForm has already rejected a null EditValue, so a partner type is always
            // chosen here.
            itemPartnerEditing.PartnerTypeID = lookupPartnerTypeID.EditValueInt32;
            itemPartnerEditing.Description = txtDescription.TextTrim;
            // Every save marks the partner active, updates included.
            itemPartnerEditing.IsActived = true;

            #endregion

            //Tạo mới hay lưu thay đối
            if (!lngPartnerID.HasValue || lngPartnerID < 1)
            {
                // CreatedUser is set only on add, while the update branch sets UpdatedUser
                // instead.
                itemPartnerEditing.CreatedUser = UserSession.Username;

                if (!itemPartnerEditing.Add())
                {
                    // A database error whose message contains "PRIMARY KEY" is reported as a
                    // duplicate partner code; any other error gets the generic save message.
                    if (itemPartnerEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã đối tác!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");

                    return false;
                }

                // The new id is read back from the record after Add, and the chosen type is kept
                // for the caller.
                lngPartnerIDSaved = itemPartnerEditing.PartnerID;
                intPartnerTypeID = itemPartnerEditing.PartnerTypeID;

            }
            else
            {
                // UpdatedUser records the current session user for this change.
                itemPartnerEditing.UpdatedUser = UserSession.Username;

                if (!itemPartnerEditing.Update())
                {
                    // Same error mapping as the add branch: a PRIMARY KEY message is reported as a
                    // duplicate code.
                    if (itemPartnerEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã đối tác!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");

                    return false;
                }

            }
            // Reached only when Add or Update returned true.
            itemPartnerEditing.CommitTransaction();
            bolIsOk = true;

            return true;
        }

        /// <summary>
        /// Runs on its own worker thread, started by btnSave_Click; it waits four seconds, then
        /// hides the saved label on the UI thread through BeginInvoke.
        /// </summary>
        public void HideCmdResult()
        {
            Thread.Sleep(4000);
            // If the form's handle no longer exists, BeginInvoke throws InvalidOperationException,
            // which is caught so the worker thread ends without an error.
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

        private void frmPartnerSimple_Load(object sender, EventArgs e)
        {
            // Partner types are fetched only while the lookup has no data source, so later loads
            // of the shared instance reuse the list already bound.
            if (lookupPartnerTypeID.DataSource == null)
            {
                // The worker thread does not block Load; LoadReferenceData marshals itself back
                // through Invoke, while SetToolTip runs straight away on the UI thread.
                new Thread(LoadReferenceData).Start();
                this.SetToolTip();
            }

            // Runs on every Load, including later showings of the shared instance, so the button
            // follows the id set before each showing.
            CheckPermission();

            // Cleared on each load, so callers see true only after a save during this showing.
            bolIsOk = false;
        }

        /// <summary>
        /// Lưu thông tin xuống Data gồm 2 trường hợp : Insert và Update
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation comes first, so SaveData never sees an empty code, name or type.
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // SaveData sets PartnerIDSaved only for adds; this line also gives it the
                    // edited record's id after an update.
                    lngPartnerIDSaved = itemPartnerEditing.PartnerID;
                    bolIsOk = true;

                    // chkAddMore starts hidden. When it is checked, the form clears for the next
                    // partner and shows the saved label instead of closing.
                    if (chkAddMore.Checked)
                    {
                        // ResetData sets the id back to -1, so the next save in this session is an
                        // add even if this one was an update.
                        lblCmdResult.Visible = true;
                        ResetData();
                        // The label is hidden four seconds later by HideCmdResult on a separate
                        // thread.
                        new Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        // The fields are cleared before closing; FormClosing clears them again.
                        ResetData();
                        this.Close();
                    }
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears the fields; any other answer keeps them.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing fires FormClosing, which clears the fields of the shared instance.
            this.Close();
        }

        /// <summary>
        /// Bắt sự kiện phím: F1 for Help; F5 Refresh; F6 Save; Esc Close;
        /// </summary>
        private void frmPartnerSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier flags, so only a key pressed without Shift, Ctrl or Alt
            // matches these cases.
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip();
                    break;
                // F2, F3, F4, F7 and F8 are matched but do nothing.
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;

                // Called on the UI thread here, so LoadReferenceData fills the lookup directly
                // without Invoke.
                case Keys.F5: bolIsRefresh = true; LoadReferenceData();
                    break;

                // F6 goes through btnSave.Enabled, so the shortcut obeys the same permission check
                // as the button.
                case Keys.F6: if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;

                // The first Esc only moves focus to Cancel; a second Esc while Cancel has focus
                // closes the form.
                case Keys.Escape: if (btnCancel.Focused) btnCancel_Click(sender, null); else btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
            };
        }


        #endregion

        /// <summary>
        /// Khi dong form thì se huy bop
        /// </summary>
        private void frmPartnerSimple_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing on close makes the shared instance open empty the next time.
            ResetData();
        }

        #region Designer

        /// <summary>
        /// Holds designer components and is disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnItemBasic;
        private System.Windows.Forms.Panel pnProcess;
        /// <summary>
        /// Starts hidden, so a save closes the form unless the box is shown and checked.
        /// </summary>
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgButton btnReset;
        private Control.DgButton btnSave;
        private Control.DgButton btnCancel;
        private Control.UTextEdit txtPartnerCode;
        private Control.UTextEdit txtPartnerName;
        private Control.DgCheckEdit dgCkIsCustomer;
        private Control.UTextEdit txtDescription;
        /// <summary>
        /// Its DataSource starts null, which Load uses to decide whether partner types still need
        /// fetching.
        /// </summary>
        private Control.UGridLookUpEdit lookupPartnerTypeID;
        private Control.UCalcEdit txtCostPrice;
        private Control.UTextEdit txtAddress;
        private Control.UTextEdit txtEmail;
        private Control.UTextEdit txtTel;

        /// <summary>
        /// Disposes the component container only when disposing is true, then lets the base form
        /// release its own resources.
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
        /// Builds both panels and their controls, then wires the button Click handlers and the
        /// form's Load, KeyDown and FormClosing events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnItemBasic = new System.Windows.Forms.Panel();
            this.txtAddress = new Control.UTextEdit();
            this.txtEmail = new Control.UTextEdit();
            this.txtTel = new Control.UTextEdit();
            this.txtDescription = new Control.UTextEdit();
            this.dgCkIsCustomer = new Control.DgCheckEdit();
            this.lookupPartnerTypeID = new Control.UGridLookUpEdit();
            this.txtPartnerName = new Control.UTextEdit();
            this.txtCostPrice = new Control.UCalcEdit();
            this.txtPartnerCode = new Control.UTextEdit();
            this.pnProcess = new System.Windows.Forms.Panel();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.chkAddMore = new Control.DgCheckEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.pnItemBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCkIsCustomer.Properties)).BeginInit();
            this.pnProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnItemBasic
            // 
            this.pnItemBasic.Controls.Add(this.txtAddress);
            this.pnItemBasic.Controls.Add(this.txtEmail);
            this.pnItemBasic.Controls.Add(this.txtTel);
            this.pnItemBasic.Controls.Add(this.txtDescription);
            this.pnItemBasic.Controls.Add(this.dgCkIsCustomer);
            this.pnItemBasic.Controls.Add(this.lookupPartnerTypeID);
            this.pnItemBasic.Controls.Add(this.txtPartnerName);
            this.pnItemBasic.Controls.Add(this.txtCostPrice);
            this.pnItemBasic.Controls.Add(this.txtPartnerCode);
            this.pnItemBasic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnItemBasic.Location = new System.Drawing.Point(0, 0);
            this.pnItemBasic.Name = "pnItemBasic";
            this.pnItemBasic.Size = new System.Drawing.Size(645, 148);
            this.pnItemBasic.TabIndex = 0;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.Caption = "Địa chỉ:";
            this.txtAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtAddress.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtAddress.EditorLeft = 90;
            this.txtAddress.EditValue = null;
            this.txtAddress.EditValueDouble = null;
            this.txtAddress.EditValueInt32 = null;
            this.txtAddress.Location = new System.Drawing.Point(19, 92);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(618, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.TextTrim = "";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.Caption = "Email:";
            this.txtEmail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtEmail.EditorLeft = 90;
            this.txtEmail.EditValue = null;
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.Location = new System.Drawing.Point(331, 65);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(306, 21);
            this.txtEmail.TabIndex = 4;
            this.txtEmail.TextTrim = "";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại:";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtTel.EditorLeft = 90;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.Location = new System.Drawing.Point(19, 66);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(306, 21);
            this.txtTel.TabIndex = 3;
            this.txtTel.TextTrim = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtDescription.EditorLeft = 90;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new System.Drawing.Point(19, 119);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(618, 21);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.TextTrim = "";
            // 
            // dgCkIsCustomer
            // 
            this.dgCkIsCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgCkIsCustomer.Location = new System.Drawing.Point(730, -129);
            this.dgCkIsCustomer.Name = "dgCkIsCustomer";
            this.dgCkIsCustomer.Properties.Caption = "Là khách hàng:";
            this.dgCkIsCustomer.Size = new System.Drawing.Size(121, 19);
            this.dgCkIsCustomer.TabIndex = 22;
            // 
            // lookupPartnerTypeID
            // 
            this.lookupPartnerTypeID.AllowNull = true;
            this.lookupPartnerTypeID.Caption = "Loại đối tác";
            this.lookupPartnerTypeID.DataSource = null;
            this.lookupPartnerTypeID.EditorLeft = 90;
            this.lookupPartnerTypeID.EditValue = null;
            this.lookupPartnerTypeID.EditValueInt32 = null;
            this.lookupPartnerTypeID.EditValueInt64 = null;
            this.lookupPartnerTypeID.EditValueString = null;
            this.lookupPartnerTypeID.EditValueText = "";
            this.lookupPartnerTypeID.Location = new System.Drawing.Point(19, 39);
            this.lookupPartnerTypeID.Name = "lookupPartnerTypeID";
            this.lookupPartnerTypeID.ReadOnly = false;
            this.lookupPartnerTypeID.RowFilter = "";
            this.lookupPartnerTypeID.Size = new System.Drawing.Size(306, 21);
            this.lookupPartnerTypeID.TabIndex = 2;
            this.lookupPartnerTypeID.TextEditStyle = TextEditStyles.Standard;
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.AllowNull = true;
            this.txtPartnerName.Caption = "Tên đối tác:";
            this.txtPartnerName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPartnerName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtPartnerName.EditorLeft = 90;
            this.txtPartnerName.EditValue = null;
            this.txtPartnerName.EditValueDouble = null;
            this.txtPartnerName.EditValueInt32 = null;
            this.txtPartnerName.Location = new System.Drawing.Point(331, 12);
            this.txtPartnerName.MaxLength = 0;
            this.txtPartnerName.Name = "txtPartnerName";
            this.txtPartnerName.PasswordChar = '\0';
            this.txtPartnerName.ReadOnly = false;
            this.txtPartnerName.Size = new System.Drawing.Size(306, 21);
            this.txtPartnerName.TabIndex = 1;
            this.txtPartnerName.TextTrim = "";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Caption = "Giá vốn:";
            this.txtCostPrice.DisplayMask = "#,###";
            this.txtCostPrice.EditMask = "";
            this.txtCostPrice.EditorLeft = 90;
            this.txtCostPrice.EditValue = 0L;
            this.txtCostPrice.EditValueDouble = 0d;
            this.txtCostPrice.EditValueInt32 = 0;
            this.txtCostPrice.EditValueInt64 = 0L;
            this.txtCostPrice.Location = new System.Drawing.Point(175, 224);
            this.txtCostPrice.MaxLength = 0;
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.ReadOnly = false;
            this.txtCostPrice.Size = new System.Drawing.Size(216, 21);
            this.txtCostPrice.TabIndex = 6;
            // 
            // txtPartnerCode
            // 
            this.txtPartnerCode.AllowNull = true;
            this.txtPartnerCode.Caption = "Mã đối tác";
            this.txtPartnerCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPartnerCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtPartnerCode.EditorLeft = 90;
            this.txtPartnerCode.EditValue = null;
            this.txtPartnerCode.EditValueDouble = null;
            this.txtPartnerCode.EditValueInt32 = null;
            this.txtPartnerCode.Location = new System.Drawing.Point(19, 12);
            this.txtPartnerCode.MaxLength = 0;
            this.txtPartnerCode.Name = "txtPartnerCode";
            this.txtPartnerCode.PasswordChar = '\0';
            this.txtPartnerCode.ReadOnly = false;
            this.txtPartnerCode.Size = new System.Drawing.Size(306, 21);
            this.txtPartnerCode.TabIndex = 0;
            this.txtPartnerCode.TextTrim = "";
            // 
            // pnProcess
            // 
            this.pnProcess.Controls.Add(this.btnReset);
            this.pnProcess.Controls.Add(this.btnCancel);
            this.pnProcess.Controls.Add(this.btnSave);
            this.pnProcess.Controls.Add(this.chkAddMore);
            this.pnProcess.Controls.Add(this.lblCmdResult);
            this.pnProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnProcess.Location = new System.Drawing.Point(0, 147);
            this.pnProcess.Name = "pnProcess";
            this.pnProcess.Size = new System.Drawing.Size(645, 29);
            this.pnProcess.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::CRMManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::CRMManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(540, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::CRMManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(248, 5);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 1;
            this.chkAddMore.Visible = false;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(568, 7);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 24;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // frmPartnerSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 176);
            this.Controls.Add(this.pnProcess);
            this.Controls.Add(this.pnItemBasic);
            this.Name = "frmPartnerSimple";
            this.Text = "Đối tác/ khách hàng";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPartnerSimple_FormClosing);
            this.Load += new System.EventHandler(this.frmPartnerSimple_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartnerSimple_KeyDown);
            this.pnItemBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCkIsCustomer.Properties)).EndInit();
            this.pnProcess.ResumeLayout(false);
            this.pnProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
