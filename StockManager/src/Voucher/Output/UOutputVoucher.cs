/*
 * Lets the user pick an output voucher by code or partner name and shows its code, partner, store,
 * output type and invoice date. Setting OutputVoucherID, the search button, leaving either text
 * box and pressing Enter in the code box all lead to the five-argument LoadOutputVoucherInfo. When
 * no ID is given, that method searches through a stored procedure. It takes a single match
 * directly unless called from the search button, and otherwise asks the user to pick from a
 * selection dialog. It then fills the editors and raises EditValueChanged when the loaded ID
 * differs from the one before.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Libs;
using SMSObject;
using CRMObject;

namespace StockManager.Voucher.Output
{
    public partial class UOutputVoucher : DevExpress.XtraEditors.XtraUserControl
    {
        public UOutputVoucher()
        {
            InitializeComponent();
        }

        #region Variables

        /// <summary>
        /// The loaded voucher ID, or null when none is loaded. LoadOutputVoucherInfo compares it
        /// before and after a load to decide whether to raise EditValueChanged.
        /// </summary>
        private long? lngOutputVoucherID = null;
        private int intStatus = 0;
        /// <summary>
        /// The loaded voucher's OutputStoreID as a string, set on each successful load.
        /// </summary>
        private String strDepartmentID = null;
        #endregion

        #region Public Properties
        /// <summary>
        /// The output voucher ID
        /// </summary>
        public long? OutputVoucherID
        {
            get { return lngOutputVoucherID; }
            set
            {
                lngOutputVoucherID = value;
                // A lifted comparison on a nullable long is false for null, so both null and any
                // value of zero or below go to Reset.
                if (lngOutputVoucherID > 0)
                    LoadOutputVoucherInfo();
                else
                {
                    // Reset clears the editors and the ID but does not raise EditValueChanged.
                    Reset();
                }
            }
        }

        /// <summary>
        /// Current status
        /// </summary>
        public int Status
        {
            get
            {
                return intStatus;
            }
        }
        /// <summary>
        /// The Department ID
        /// </summary>
        public string DepartmentID
        {
            get
            {
                return strDepartmentID;
            }
        }

        /// <summary>
        /// The store name
        /// </summary>
        public string DepartmentName
        {
            get
            {
                return txtStore.Text;
            }
        }

        /// <summary>
        /// The output voucher code text
        /// </summary>
        public string OutputVoucherCode
        {
            get { return txtOutputVoucherCode.Text; }
        }

        /// <summary>
        /// The partner name text
        /// </summary>
        public string OutputVoucherName
        {
            get { return txtPartnerName.Text; }
        }
        #endregion

        #region Customs Property
        /// <summary>
        /// Voucher code editor's AllowNull Property
        /// </summary>
        public bool AllowNull
        {
            get { return txtOutputVoucherCode.AllowNull; }
            set { txtOutputVoucherCode.AllowNull = value; }
        }

        public int EditorLeft
        {
            get { return txtOutputVoucherCode.EditorLeft; }
            // The chained assignment keeps the voucher code and invoice date editors aligned in
            // the first column.
            set { txtOutputVoucherCode.EditorLeft = dtmInvoiceDate.EditorLeft = value; }
        }

        public int EditorWidth
        {
            get { return txtOutputVoucherCode.Width; }
            set { txtOutputVoucherCode.Width = dtmInvoiceDate.Width = value; }
        }
        public int EditorWidth2
        {
            get { return txtOutputType.Width; }
            set { txtOutputType.Width = value; }
        }
        public int EditorWith3
        {
            get { return txtStore.Width; }
            set { txtStore.Width = value; }
        }

        public int EditorLeft2
        {
            get { return txtPartnerName.EditorLeft; }
            // Aligns the partner and output type editors in the second column.
            set { txtPartnerName.EditorLeft = txtOutputType.EditorLeft = value; }
        }

        public int EditorLeft3
        {
            get { return txtStore.EditorLeft; }
            set { txtStore.EditorLeft = value; }
        }

        public int LabelLeft2
        {
            get { return txtPartnerName.Left; }
            set
            {
                txtPartnerName.Left = txtOutputType.Left = value;
                // The partner box stretches to leave room for the search button plus a 10-pixel
                // gap, e.g. 680 - 209 - 29 - 10 = 432.
                txtPartnerName.Width = this.Width - value - btSearch.Width - 10;
            }
        }

        public int LabelLeft3
        {
            get { return txtStore.Left; }
            set
            {
                txtStore.Left = value;
                // The store box runs to the right edge, e.g. 680 - 452 = 228, which matches the
                // designer width.
                txtStore.Width = this.Width - value;
            }
        }
        #endregion

        #region Load data, Reset
        /// <summary>
        /// Load output voucher info.
        /// </summary>
        public void LoadOutputVoucherInfo()
        {
            LoadOutputVoucherInfo(null, null, null, lngOutputVoucherID, false);
        }
        public void LoadOutputVoucherInfo(long? OutputVoucherID)
        {
            LoadOutputVoucherInfo(null,null,null, OutputVoucherID, false);
        }
        /// <summary>
        /// Load output voucher info.
        /// </summary>
        public void LoadOutputVoucherInfo(SMS_OutputVoucher obj, string fullName, string outputVoucherCode,long? outputVoucherID, bool isSearching)
        {
            // Remembered so the end of the method can tell whether the selected voucher changed.
            long? lngOutputVoucherID_Last = lngOutputVoucherID;
            if (obj == null)
            {
                obj = new SMS_OutputVoucher();

                // With no ID, the name and code act as search filters, and the ID parameter is
                // passed as null.
                if (outputVoucherID == null)
                {
                    DataTable dt = obj.GetDataTable("SMS_OutputVoucher_SearchForSelect", "@FullName", fullName, "@OutputVoucherCode", outputVoucherCode,"@OutputVoucherID", outputVoucherID);
                    // A null table marks a failed query. The method returns without touching the
                    // current selection.
                    if (dt == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin nhân viên bị lỗi!");                        
                        return;
                    }

                    // Only one row outside button searches is taken silently. Zero rows, several
                    // rows, or any search from the button opens the dialog instead.
                    if (dt.Rows.Count == 1 && !isSearching)
                    {
                        obj.OutputVoucherID = Convert.ToInt64(dt.Rows[0]["OutputVoucherID"]);                        
                    }
                    else
                    {
                        frmOutputVoucherSelect frm = frmOutputVoucherSelect.Instance;
                        frm.Data = dt;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            obj = frm.ItemSelected;
                        }
                        else
                            return;
                    }
                }
                else
                    obj.OutputVoucherID = outputVoucherID;

                // An object built from a bare ID has no code yet, so it is fetched in full. A
                // dialog selection that already carries a code skips this fetch.
                if (obj.OutputVoucherCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Getting the voucher data is error!");
                        return;
                    }
                }
            }

            if (obj != null)
            {
                lngOutputVoucherID = obj.OutputVoucherID;
                strDepartmentID = Convert.ToString(obj.OutputStoreID);

                txtOutputVoucherCode.Text = obj.OutputVoucherCode;
                // Partner, store and output type names each come from a separate lookup keyed by
                // the voucher's IDs.
                CRM_Partner partner = new CRM_Partner().Get(obj.PartnerID);
                txtPartnerName.Text = partner.PartnerName;

                txtStore.Text = new SMS_Store().Get(obj.OutputStoreID).StoreName;
                txtOutputType.Text = new SMS_OutputType().Get(obj.OutputTypeID).OutputTypeName;

                //Ngay Hoa Don
                dtmInvoiceDate.EditValue = obj.InvoiceDate;
            }

            // Fires only on an actual change of ID, with null sender and arguments.
            if (lngOutputVoucherID_Last != lngOutputVoucherID)
            {
                if (EditValueChanged != null)
                    EditValueChanged(null, null);
            }
        }
        public void Reset()
        {
            // Clears all five displayed values in one chained assignment.
            txtOutputVoucherCode.Text =txtPartnerName.Text = dtmInvoiceDate.Text = txtStore.Text = txtOutputType.Text = "";
            lngOutputVoucherID = null;
            intStatus = 0;
        }

        /// <summary>
        /// Check a valid data structure
        /// </summary>
        /// <returns></returns>
        public bool IsValidData()
        {
            // Validation checks only that a voucher ID is present.
            if (!lngOutputVoucherID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn phiếu xuất!");
                txtPartnerName.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region EVENTS
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name. Handlers attached
        /// through a base-class reference do not receive this event.
        /// </summary>
        public new event EditValueChangedDelegate EditValueChanged;
        #endregion

        #region Methods
        private void btSearch_Click(object sender, EventArgs e)
        {
            // isSearching is true, so the dialog always appears, filtered by both the partner and
            // code texts.
            LoadOutputVoucherInfo(null,txtPartnerName.Text,txtOutputVoucherCode.Text, null, true);
        }

        private void txtPartnerName_Leave(object sender, EventArgs e)
        {
            // Skips the lookup when the box is blank, so tabbing through an empty field keeps the
            // current voucher.
            if (txtPartnerName.TextTrim != "")
                LoadOutputVoucherInfo(null,txtPartnerName.Text, null,null, false);
        }

        private void txtOutputVoucherCode_Leave(object sender, EventArgs e)
        {

            if (txtOutputVoucherCode.TextTrim != "")
                LoadOutputVoucherInfo(null,null,txtOutputVoucherCode.Text, null, false);

        }

        private void txtOutputVoucherCode_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Clearing the ID first makes a successful load count as a change, so
                // EditValueChanged fires even when the same voucher is reloaded.
                long? lngOutputVoucherID_Prior = lngOutputVoucherID;
                lngOutputVoucherID = null;
                LoadOutputVoucherInfo(null, null, txtOutputVoucherCode.Text, null, false);
                // If the load failed or the dialog was cancelled, the ID is still null, so the
                // earlier selection is restored.
                if (lngOutputVoucherID == null)
                    lngOutputVoucherID = lngOutputVoucherID_Prior;
            }
        }
        #endregion
    }
}
