/*
 * A user control for picking an input order, by typed order code or partner text, and then showing
 * its code, partner or deliverer name, store, input type and date. Every path goes through the
 * five-argument LoadInputOrderInfo. It searches, picks a single match or opens
 * frmInputOrderSelect, fetches the full record when needed, and fills the fields. lngInputOrderID
 * and strDepartmentID hold the selection. EditValueChanged fires when a load ends with a different
 * ID than it started with. The remaining properties only move and size the designer's editors.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Libs;
using Control;
using CRMObject;
using TalmeMex;

namespace StockManager.Order.Input
{
    public partial class UInputOrder : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// ID of the displayed order; null means none is selected, which IsValidData rejects.
        /// </summary>
        private long? lngInputOrderID = null;
        private int intStatus = 0;
        /// <summary>
        /// Store ID of the loaded order, kept as a string; Reset leaves it unchanged.
        /// </summary>
        private string strDepartmentID = null;

        public UInputOrder()
        {
            InitializeComponent();
        }

        public long? InputOrderID
        {
            get { return lngInputOrderID; }
            // A null or non-positive value clears the fields. Any other value is stored before
            // loading, so the load's change check sees it as the old ID and usually raises no
            // event.
            set
            {
                lngInputOrderID = value;
                if (lngInputOrderID == null || lngInputOrderID <= 0)
                    this.Reset();
                else
                    LoadInputOrderInfo();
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

        public String InputOrderCode
        {
            get { return this.txtInputOrderCode.Text; }
        }

        public String InputOrderName
        {
            get { return this.txtPartner.Text; }
        }

        public int EditorLeft
        {
            get { return this.txtInputOrderCode.EditorLeft; }
            // Applies the same caption offset to both left-column editors so they stay aligned.
            set { this.txtInputOrderCode.EditorLeft = this.dtmInputOrderDate.EditorLeft = value; }
        }

        public int EditorWidth
        {
            get { return this.txtInputOrderCode.Width; }
            set { this.txtInputOrderCode.Width = this.dtmInputOrderDate.Width = value; }
        }

        public int EditorWidth2
        {
            get { return this.txtInputType.Width; }
            set { this.txtInputType.Width = value; }
        }

        public int EditorWith3
        {
            get { return this.txtStore.Width; }
            set { this.txtStore.Width = value; }
        }

        public int EditorLeft2
        {
            get { return this.txtPartner.EditorLeft; }
            set { this.txtPartner.EditorLeft = this.txtInputType.EditorLeft = value; }
        }

        public int EditorLeft3
        {
            get { return this.txtStore.EditorLeft; }
            set { this.txtStore.EditorLeft = value; }
        }

        public int LabelLeft2
        {
            get { return this.txtPartner.Left; }
            set
            {
                // Partner widens to stop 10 pixels short of the search button; with Width 680,
                // value 209 and a 28-wide button: 680 - 209 - 28 - 10 = 433.
                this.txtPartner.Left = this.txtInputType.Left = value;
                this.txtPartner.Width = this.Width - value - this.btSearch.Width - 10;
            }
        }

        public int LabelLeft3
        {
            get { return txtStore.Left; }
            set
            {
                this.txtStore.Left = value;
                // Stretches the store editor to the control's right edge: 680 - 463 = 217, the
                // designer width.
                this.txtStore.Width = this.Width - value;
            }
        }

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged = null;

        public void LoadInputOrderInfo()
        {
            this.LoadInputOrderInfo(null, null, null, this.lngInputOrderID, false);
        }

        public void LoadInputOrderInfo(long? InputOrderID)
        {
            this.LoadInputOrderInfo(null, null, null, InputOrderID, false);
        }

        /// <summary>
        /// Passing obj skips every lookup; otherwise inputOrderID loads that order directly and a
        /// null ID searches by fullName and inputOrderCode.
        /// </summary>
        public void LoadInputOrderInfo(SMSObject.SMS_InputOrder obj, String fullName, String inputOrderCode, long? inputOrderID, bool isSearching)
        {
            // Snapshot of the ID before loading, compared at the end to decide whether to raise
            // EditValueChanged.
            long? intInputPlanID = lngInputOrderID;
            if (obj == null)
            {
                obj = new SMSObject.SMS_InputOrder();
                if (inputOrderID == null)
                {
                    DataTable tableSearch = obj.GetDataTable("SMS_InputOrder_SearchForSelect", "@FullName", fullName, "@InputOrderCode", inputOrderCode, "@InputOrderID", inputOrderID);
                    if (tableSearch == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin yêu cầu nhập bị lỗi!");
                        return;
                    }
                    // Exactly one row is taken silently unless isSearching. Zero rows, several
                    // rows or a button search open the selection dialog, and cancelling it returns
                    // with nothing changed.
                    if (tableSearch.Rows.Count == 1 && !isSearching)
                    {
                        // Only the ID is set here, so InputOrderCode stays null and the Get below
                        // loads the full record.
                        obj.InputOrderID = Convert.ToInt64(tableSearch.Rows[0]["InputOrderID"]);
                    }
                    else
                    {
                        StockManager.Order.Input.frmInputOrderSelect frmInputOrderSelect = StockManager.Order.Input.frmInputOrderSelect.Instance;
                        frmInputOrderSelect.Data = tableSearch;
                        frmInputOrderSelect.ISMultiSelect = false;
                        frmInputOrderSelect.ShowDialog();
                        if (frmInputOrderSelect.IsOk)
                        {
                            obj = frmInputOrderSelect.ItemSelected;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                    obj.InputOrderID = inputOrderID;

                // A dialog pick that already carries its code is used as is, without a second
                // fetch.
                if (obj != null && obj.InputOrderCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin yêu cầu nhập bị lỗi!");
                        return;
                    }
                }
            }

            if (obj != null)
            {
                this.lngInputOrderID = obj.InputOrderID;
                this.strDepartmentID = Convert.ToString(obj.InputOrderStoreID);
                this.txtInputOrderCode.Text = obj.InputOrderCode;
                // Partner name wins; otherwise the deliverer employee's name is shown; with
                // neither, txtPartner keeps whatever text it had.
                if (obj.PartnerID > 0)
                {
                    CRMObject.CRM_Partner partner = new CRM_Partner();
                    partner = partner.Get(obj.PartnerID);
                    this.txtPartner.Text = partner.PartnerName;
                }
                else if (obj.DeliverUser > 0)
                {
                    TalmeMex.HRS_Employee employee = new TalmeMex.HRS_Employee();
                    employee = employee.Get(obj.DeliverUser);
                    this.txtPartner.Text = employee.Fullname;
                }
                this.txtStore.Text = (new SMSObject.SMS_Store()).Get(obj.InputOrderStoreID).StoreName;
                this.txtInputType.Text = (new SMSObject.SMS_InputType()).Get(obj.InputTypeID).InputTypeName;
                this.dtmInputOrderDate.EditValue = obj.InputOrderDate;
            }
            // Raised with null sender and arguments.
            if (!(intInputPlanID == lngInputOrderID))
            {
                if (EditValueChanged != null)
                    EditValueChanged(null, null);
            }
        }

        /// <summary>
        /// Clears the fields and selection without raising EditValueChanged.
        /// </summary>
        public void Reset()
        {
            this.dtmInputOrderDate.Text = this.txtInputOrderCode.Text = this.txtPartner.Text = this.txtStore.Text = this.txtInputType.Text = "";
            this.lngInputOrderID = null;
            intStatus = 0;
        }

        public bool IsValidData()
        {
            if (lngInputOrderID == null)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                this.txtPartner.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Always searches with isSearching true, so even a single match goes through the dialog;
        /// both texts act as filters.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            this.LoadInputOrderInfo(null, this.txtPartner.Text, this.txtInputOrderCode.Text, null, true);
        }

        private void txtPartner_Leave(object sender, EventArgs e)
        {
            // Looks up by partner text only when TextTrim is not empty.
            if (this.txtPartner.TextTrim != "")
                this.LoadInputOrderInfo(null, this.txtPartner.Text, null, null, false);
        }

        private void txtInputOrderCode_Leave(object sender, EventArgs e)
        {
            if (this.txtInputOrderCode.TextTrim != "")
                this.LoadInputOrderInfo(null, null, this.txtInputOrderCode.Text, null, false);
        }

        private void txtInputOrderCode_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The ID is cleared first so the load's change check compares against null and
                // raises EditValueChanged on any successful pick, even of the same order. If the
                // load fails or the dialog is cancelled, the previous ID is restored.
                long? previousID = this.lngInputOrderID;
                this.lngInputOrderID = null;
                this.LoadInputOrderInfo(null, null, this.txtInputOrderCode.Text, null, false);
                if (this.lngInputOrderID == null)
                    this.lngInputOrderID = previousID;
            }
        }
    }
}
