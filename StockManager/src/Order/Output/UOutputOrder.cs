/*
 * Provides a WinForms user control that lets the user find an output request by its code or by
 * partner name, then shows the request's code, partner or receiving employee, store, output type
 * and date. Leaving the code or partner box with text in it, pressing Enter in the code box,
 * clicking the search button, or setting OutputOrderID all end in the five-argument
 * LoadOutputOrderInfo. That method looks the request up, fills the fields and stores the request's
 * id and store id. When the id held after the call differs from the one held before it,
 * EditValueChanged fires. The layout properties move and resize the designer's editors, mostly in
 * pairs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Control;
using Libs;
using SMSObject;
using CRMObject;
using TalmeMex;

namespace StockManager.Order.Output
{    
    /// <summary>
    /// Summary description for UOutputOrder.
    /// </summary>
    public partial class UOutputOrder : DevExpress.XtraEditors.XtraUserControl
    {
        #region Declare

        /// <summary>
        /// Id of the request now shown; null means none is loaded. IsValidData checks it, and
        /// LoadOutputOrderInfo compares it before and after loading to decide whether to raise
        /// EditValueChanged.
        /// </summary>
        long? lngOutputOrderID = null;

        /// <summary>
        /// Only Reset writes this, and it writes 0, so Status reads 0 in the shown code.
        /// </summary>
        int intStatus = 0;

        /// <summary>
        /// Store id of the loaded request as a string, taken from OutputOrderStoreID. Reset does
        /// not clear it.
        /// </summary>
        string strDepartmentID = null;

        #endregion

        #region Properties

        public long? OutputOrderID
        {
            get { return lngOutputOrderID; }
            set
            {
                lngOutputOrderID = value;
                // A positive id loads the request from the database. Null, zero or a negative id
                // clears the fields instead, and clearing does not raise EditValueChanged.
                if (lngOutputOrderID != null && lngOutputOrderID > 0)
                    LoadOutputOrderInfo();
                else
                    Reset();
            }
        }

        public int Status
        {
            get { return intStatus; }
        }

        public string DepartmentID
        {
            get { return strDepartmentID; }
        }

        public string DepartmentName
        {
            get { return txtStore.Text; }
        }

        public string OutputOrderCode
        {
            get { return txtOutputOrderCode.Text; }
        }

        public string OutputOrderName
        {
            get { return txtPartner.Text; }
        }

        public int EditorLeft
        {
            get { return txtOutputOrderCode.EditorLeft; }
            // Sets the code and date editors to the same value so their editors stay aligned.
            set { txtOutputOrderCode.EditorLeft = dtmOutputOrderDate.EditorLeft = value; }
        }

        public int EditorWidth
        {
            get { return txtOutputOrderCode.Width; }
            set { txtOutputOrderCode.Width = dtmOutputOrderDate.Width = value; }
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
            get { return txtPartner.EditorLeft; }
            set { txtPartner.EditorLeft = txtOutputType.EditorLeft = value; }
        }

        public int EditorLeft3
        {
            get { return txtStore.EditorLeft; }
            set { txtStore.EditorLeft = value; }
        }
        public int LabelLeft2
        {
            get { return txtPartner.Left; }
            set
            {
                // Moves the partner and output type boxes together and stretches the partner box
                // to end 10 pixels before the search button. With Width 680, value 209 and a
                // 27-wide button, the partner box becomes 680 - 209 - 27 - 10 = 434 wide.
                txtPartner.Left = txtOutputType.Left = value;
                txtPartner.Width = this.Width - value - btSearch.Width - 10;
            }
        }
        public int LabelLeft3
        {
            get { return txtStore.Left; }
            set
            {
                txtStore.Left = value;
                // Stretches the store box to the control's right edge. With Width 680 and value
                // 463 it becomes 217 wide, the designer's size.
                txtStore.Width = this.Width - value;
            }
        }

        #endregion
        #region Constructor

        public UOutputOrder()
        {
            InitializeComponent();
        }
        #endregion

        #region Public method
        public void LoadOutputOrderInfo()
        {
            LoadOutputOrderInfo(null, null, null, lngOutputOrderID, false);
        }

        public void LoadOutputOrderInfo(long? OutputOrderID)
        {
            LoadOutputOrderInfo(null, null, null, OutputOrderID, false);
        }

        /// <summary>
        /// Tìm thông tin yêu cầu xuất theo obj, fullName, OutputOrderCode và OutputOrderID
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fullName"></param>
        /// <param name="outputOrderCode"></param>
        /// <param name="outputOrderID"></param>
        /// <param name="isSearching"></param>
        public void LoadOutputOrderInfo(SMSObject.SMS_OutputOrder obj, string fullName, string outputOrderCode, long? outputOrderID, bool isSearching)
        {
            // Snapshot of the current id, compared at the end to decide whether the event fires.
            long? _OutputOrderID = lngOutputOrderID;

            if (obj == null)
            {
                obj = new SMS_OutputOrder();
                if (outputOrderID == null)
                {
                    // With no id given, the search uses the name and code filters, and
                    // @OutputOrderID is passed as null here.
                    DataTable dta = obj.GetDataTable("SMS_OutputOrder_SearchForSelect",
                        new object[] { "@FullName", fullName, "@OutputOrderCode", outputOrderCode, "@OutputOrderID", outputOrderID });
                    if (dta == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin yêu cầu xuất bị lỗi!");
                        return;
                    }
                    // Exactly one hit is taken directly unless the caller asked for a search. Zero
                    // hits, several hits or an explicit search open the selection dialog, where
                    // the user picks one or cancels.
                    if (dta.Rows.Count == 1 && !isSearching)
                    {
                        obj.OutputOrderID = Convert.ToInt64(dta.Rows[0]["OutputOrderID"]);
                    }
                    else
                    {
                        frmOutputOrderSelect newFrm = frmOutputOrderSelect.Instance;
                        newFrm.Data = dta;
                        newFrm.ISMultiSelect = false;
                        newFrm.ShowDialog();
                        // Cancelling the dialog leaves the control unchanged and raises no event.
                        if (newFrm.IsOk)
                        {
                            obj = newFrm.ItemSelected;
                        }
                        else
                            return;
                    }
                }
                else
                    obj.OutputOrderID = outputOrderID;

                // A null code means obj carries only an id, from a direct id or a single search
                // hit, so the full record is fetched. An item from the dialog that already has a
                // code is used as it is.
                if (obj.OutputOrderCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin yêu cầu xuất bị lỗi!");
                        return;
                    }
                }
            }
            if (obj != null)
            {
                lngOutputOrderID = obj.OutputOrderID;
                strDepartmentID = Convert.ToString(obj.OutputOrderStoreID);
                txtOutputOrderCode.Text = obj.OutputOrderCode;
                // A partner name takes precedence over the receiving employee. If neither id is
                // positive, the partner box keeps whatever text it had.
                if (obj.PartnerID != null && obj.PartnerID > 0)
                {
                    CRM_Partner p = new CRM_Partner().Get(obj.PartnerID);
                    txtPartner.Text = p.PartnerName;
                }
                else if (obj.ReceivedUser != null && obj.ReceivedUser > 0)
                {
                    HRS_Employee emp = new HRS_Employee().Get(obj.ReceivedUser);
                    txtPartner.Text = emp.Fullname;
                }

                txtStore.Text = new SMS_Store().Get(obj.OutputOrderStoreID).StoreName;
                txtOutputType.Text = new SMS_OutputType().Get(obj.OutputTypeID).OutputTypeName;
                dtmOutputOrderDate.EditValue = obj.OutputOrderDate;
            }
            
            // Fires with null sender and args. Reloading the id that was already held raises
            // nothing.
            if (_OutputOrderID != lngOutputOrderID)
            {
                if (d != null) d(null, null);
            }
        }

        /// <summary>
        /// Reset các giá trị
        /// </summary>
        public void Reset()
        {
            // Clears every display field and the id, so IsValidData fails until another request is
            // loaded.
            txtOutputOrderCode.Text = txtPartner.Text = dtmOutputOrderDate.Text = txtStore.Text = txtOutputType.Text = "";
            lngOutputOrderID = null;
            intStatus = 0;
        }

        /// <summary>
        /// Kiểm tra dữ liệu nhập
        /// </summary>
        /// <returns></returns>
        public bool IsValidData()
        {
            // With no request chosen, warns the user and puts focus on the partner box so they can
            // search from there.
            if (lngOutputOrderID == null)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                txtPartner.Focus();
                return false;
            }

            return true;
        }

        #endregion


        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Handlers are kept in the private delegate d, which LoadOutputOrderInfo invokes directly.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged
        {
            add { this.d += value; }
            remove { this.d -= value; }
        }
        EditValueChangedDelegate d = null;


        #region Events
        /// <summary>
        /// Tìm phiếu yêu cầu xuất
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // Passing isSearching as true forces the selection dialog even for a single match,
            // with both boxes used as filters.
            LoadOutputOrderInfo(null, txtPartner.Text, txtOutputOrderCode.Text, null, true);
        }

        private void txtPartner_Leave(object sender, EventArgs e)
        {
            // Skipped when TextTrim is empty. Otherwise runs a partner-name search that selects a
            // single match without a dialog.
            if (txtPartner.TextTrim != "")
                LoadOutputOrderInfo(null, txtPartner.Text, null, null, false);
        }

        private void txtOutputOrderCode_Leave(object sender, EventArgs e)
        {
            // Skipped when TextTrim is empty. Otherwise searches by code alone, so a unique code
            // loads without the dialog.
            if (txtOutputOrderCode.TextTrim != "")
                LoadOutputOrderInfo(null, null, txtOutputOrderCode.Text, null,false);
        }

        private void txtOutputOrderCode_Key_Down(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Because the id is cleared before the snapshot, loading the same request again
                // still counts as a change and raises the event. If the search fails or is
                // cancelled, the previous id is put back, matching the fields that still show it.
                long? previousID = lngOutputOrderID;
                lngOutputOrderID = null;
                LoadOutputOrderInfo(null, null, txtOutputOrderCode.Text, null, false);
                if (lngOutputOrderID == null)
                    lngOutputOrderID = previousID;
            }
        }
        #endregion
    }
}
