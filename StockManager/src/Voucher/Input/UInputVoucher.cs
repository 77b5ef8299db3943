/*
 * Lets a user find a stock input voucher by supplier name or voucher code, then shows its code,
 * supplier, store, input type and invoice date. Lookups from the search button, from leaving
 * either text box, from pressing Enter in the code box, and from setting InputVoucherID all go
 * through the five-argument LoadInputVoucherInfo. That method queries the database, may open a
 * selection dialog, and then fills the editors. The loaded ID and store ID are kept in fields that
 * read-only properties expose, while the name properties read the editors' text. EditValueChanged
 * fires only when a load ends with a different ID than it started with.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Control;
using CRMObject;
using SMSObject;
using Libs;

namespace StockManager.Voucher.Input
{
    public partial class UInputVoucher : DevExpress.XtraEditors.XtraUserControl
    {
        #region Members

        /// <summary>
        /// Đ/n delegate cho sự kiện EditValueChange
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, System.EventArgs arg);
        private IContainer components = null;
        /// <summary>
        /// Null means no voucher is chosen. LoadInputVoucherInfo sets it, Reset clears it, and
        /// IsValidData checks it.
        /// </summary>
        Nullable<long> lngInputVoucherID = null;
        int intStatus = 0;
        /// <summary>
        /// String form of the loaded voucher's InputStoreID, exposed through DepartmentID.
        /// </summary>
        string strDepartmentID = null;

        #endregion

        #region Constructors and Destructor

        public UInputVoucher()
        {
            // Creates the child editors and wires their handlers, so it must run before any
            // property touches them.
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Input voucher ID
        /// </summary>
        public Nullable<long> InputVoucherID
        {
            get { return this.lngInputVoucherID; }
            set
            {
                // A null or non-positive ID, such as 0 or -5, clears the control through Reset
                // instead of querying. Reset does not raise EditValueChanged.
                if (value != null && value > 0)
                    this.LoadInputVoucherInfo(value);
                else
                    this.Reset();
            }
        }

        /// <summary>
        /// Trạng thái
        /// </summary>
        public int Status
        {
            get { return this.intStatus; }
        }

        /// <summary>
        /// Mã bộ phận
        /// </summary>
        public string DepartmentID
        {
            get { return this.strDepartmentID; }
        }

        /// <summary>
        /// Tên bộ phận
        /// </summary>
        public string DepartmentName
        {
            // Returns the store name shown in txtStore; it is not looked up from DepartmentID.
            get { return this.txtStore.Text; }
        }

        /// <summary>
        /// Mã phiếu nhập
        /// </summary>
        public string InputVoucherCode
        {
            get { return this.txtInputVoucherCode.Text; }
        }

        /// <summary>
        /// Tên nhà cung cấp
        /// </summary>
        public string InputVoucherName
        {
            get { return this.txtPartnerName.Text; }
        }

       
        /// <summary>
        /// Có nhận giá trị null hay không?
        /// </summary>
        public bool AllowNull
        {
            get { return this.txtInputVoucherCode.AllowNull; }
            set { this.txtInputVoucherCode.AllowNull = value; }
        }

        /// <summary>
        /// Vị trí edit
        /// </summary>
        public int EditorLeft
        {
            get { return this.txtInputVoucherCode.EditorLeft; }
            set
            {
                // Gives the code editor and the date editor the same offset, so their boxes line
                // up.
                this.txtInputVoucherCode.EditorLeft = this.dtmInvoiceDate.EditorLeft = value;
            }
        }

        /// <summary>
        /// Chiều rộng Edit
        /// </summary>
        public int EditorWidth
        {
            get { return this.txtInputVoucherCode.Width; }
            set
            {
                this.txtInputVoucherCode.Width = dtmInvoiceDate.Width = value;
            }
        }

        public int EditorWidth2 
        {
            get { return this.txtInputType.Width; }
            set
            {
                this.txtInputType.Width = value;
            }
        }

        public int EditorWith3
        {
            get { return this.txtStore.Width; }
            set
            {
                this.txtStore.Width = value;
            }
        }

        public int EditorLeft2
        {
            get { return this.txtPartnerName.EditorLeft; }
            set
            {
                this.txtPartnerName.EditorLeft = this.txtInputType.EditorLeft = value;
            }
        }

        public int EditorLeft3
        {
            get { return this.txtStore.EditorLeft; }
            set
            {
                this.txtStore.EditorLeft = value;
            }
        }

        public int LabelLeft2
        {
            get { return this.txtPartnerName.Left; }
            set
            {
                this.txtPartnerName.Left = this.txtInputType.Left = value;
                // Stretches the supplier box to end 10 pixels before the search button. With Width
                // 680, value 209 and a 27-wide button, the width becomes 680-209-27-10 = 434. The
                // input type box keeps its width.
                this.txtPartnerName.Width = this.Width - value - this.btSearch.Width - 10;
            }
        }

        public int LabelLeft3
        {
            get { return this.txtStore.Left; }
            set
            {
                this.txtStore.Left = value;
                // Makes the store box reach the control's right edge, for example 680 - 452 = 228.
                this.txtStore.Width = this.Width - value;
            }
        }

        #endregion

        #region Public methods

        public void LoadInputVoucherInfo()
        {
            // Reloads by the held ID. When that ID is null, this becomes a search with both name
            // and code null.
            this.LoadInputVoucherInfo(null, null, null, this.lngInputVoucherID, false);
        }

        public void LoadInputVoucherInfo(long? InputVoucherID)
        {
            this.LoadInputVoucherInfo(null, null, null, InputVoucherID, false);
        }

        public void LoadInputVoucherInfo(SMS_InputVoucher obj, string fullName, string inputVoucherCode, long? inputVoucherID, bool isSearching)
        {
            // Snapshot compared at the end to decide whether to raise EditValueChanged.
            var tmpInputVoucherID = this.lngInputVoucherID;
            DataTable tblInputVoucher;

            // A caller-supplied obj skips every lookup and is displayed as it is.
            if (obj == null)
            {
                #region obj == null

                obj = new SMS_InputVoucher();

                // Tìm phiếu nhập
                if (!inputVoucherID.HasValue)
                {
                    // Tìm kiếm phiếu nhập theo nhà cung cấp và mã phiếu
                    tblInputVoucher = obj.GetDataTable("SMS_InputVoucher_SearchForSelect",
                        "@FullName", fullName,
                        "@InputVoucherCode", inputVoucherCode,
                        "@InputVoucherID", inputVoucherID);
                    // A null table is treated as a query failure, and the current display and ID
                    // stay unchanged.
                    if (tblInputVoucher == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin nhân viên bị lỗi!");
                        return;
                    }

                    // Exactly one match is auto-selected unless isSearching is set. Zero matches,
                    // or several, open the dialog with the whole table, which may be empty.
                    if (tblInputVoucher.Rows.Count == 1 && !isSearching)//tìm thấy 1
                    {
                        obj.InputVoucherID = Convert.ToInt64(tblInputVoucher.Rows[0]["InputVoucherID"]);
                    }
                    else
                    {// Nhiều -->Chọn
                        // The dialog is a shared instance, so its Data and single-select flag are
                        // set again on every use. Cancelling returns with nothing changed.
                        frmInputVoucherSelect frm = frmInputVoucherSelect.Instance;
                        frm.Data = tblInputVoucher;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            obj = frm.ItemSelected;
                        }
                        else return;
                    }
                }
                else
                    obj.InputVoucherID = inputVoucherID;

                // A voucher built from a single row or from an explicit ID has only its ID set, so
                // Get loads the rest. A dialog selection that already carries a code skips this
                // read.
                if (obj.InputVoucherCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin phiếu xuất bị lỗi!");
                        return;
                    }
                }

                #endregion
            }

            if (obj != null)
            {
                this.lngInputVoucherID = obj.InputVoucherID;
                // The store ID is kept as a string, so store 7 becomes "7".
                this.strDepartmentID = Convert.ToString(obj.InputStoreID);
                this.txtInputVoucherCode.Text = obj.InputVoucherCode;

                // Each display name comes from a separate Get call, by partner ID, store ID and
                // input type ID.
                CRM_Partner cp = new CRM_Partner().Get(obj.PartnerID);
                this.txtPartnerName.Text = cp.PartnerName;

                this.txtStore.Text = new SMS_Store().Get(obj.InputStoreID).StoreName;
                this.txtInputType.Text = new SMS_InputType().Get(obj.InputTypeID).InputTypeName;

                this.dtmInvoiceDate.EditValue = obj.InvoiceDate;

            }

            // Because the check compares against the snapshot, reloading the same voucher raises
            // nothing. Handlers receive null for both sender and args.
            if (tmpInputVoucherID != this.lngInputVoucherID)
            {
                if (this.EditValueChanged != null)
                    this.EditValueChanged(null, null);
            }
        }

        public void Reset()
        {
            // The chained assignment empties all five editors. strDepartmentID keeps its previous
            // value.
            txtPartnerName.Text = txtInputVoucherCode.Text = this.dtmInvoiceDate.Text = this.txtStore.Text = this.txtInputType.Text = "";
            this.lngInputVoucherID = null;
            this.intStatus = 0;
        }

        /// <summary>
        /// Kiểm tra dữ liệu
        /// </summary>
        /// <returns></returns>
        public bool IsValidData()
        {
            // Only the ID decides validity, so text typed but never resolved to a voucher still
            // fails.
            if (!this.lngInputVoucherID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn phiếu nhập!");
                this.txtPartnerName.Focus();
                return false;
            }

            return true;
        }

        public event EditValueChangedDelegate EditValueChanged;

        #endregion

        #region Event treatment

        private void btSearch_Click(object sender, EventArgs e)
        {
            // Because isSearching is true, the dialog always opens, even for a single match. Both
            // texts are passed, so the search can use supplier and code together.
            this.LoadInputVoucherInfo(null, txtPartnerName.Text, txtInputVoucherCode.Text, null, true);              
        }

        private void txtPartnerName_Leave(object sender, EventArgs e)
        {
            // No lookup runs when TextTrim is empty, so leaving an empty box keeps the current
            // voucher.
            if (txtPartnerName.TextTrim != "")
                this.LoadInputVoucherInfo(null, txtPartnerName.Text, null, null,false);
        }

        private void txtInputVoucherCode_Leave(object sender, EventArgs e)
        {
            // Searches by code alone and ignores the supplier text.
            if (txtInputVoucherCode.TextTrim != "")
                this.LoadInputVoucherInfo(null, null, txtInputVoucherCode.Text, null, false);
        }

        private void txtInputVoucherCode_Key_Down(object sender, KeyEventArgs e)
        {
            // Every other key is ignored here.
            if (e.KeyCode == Keys.Return)
            {
                // Clear the ID before reloading. This makes the snapshot inside
                // LoadInputVoucherInfo null, so a successful lookup raises EditValueChanged even
                // when it reloads the same voucher. If the lookup fails or is cancelled, the
                // previous ID is put back, matching the fields that still show it.
                long? previousID = this.lngInputVoucherID;
                this.lngInputVoucherID = null;
                this.LoadInputVoucherInfo(null, null, txtInputVoucherCode.Text, null, false);
                if (this.lngInputVoucherID == null)
                    this.lngInputVoucherID = previousID;
            }
        }
        #endregion
    }
}
