/*
 * Searches input orders by input type, store, partner or employee and date range, shows them in a
 * grid, and reports the chosen order or orders. LoadReferenceData fills the filter editors, then
 * LoadData runs the search with their values and binds the result. The selection properties call
 * GetSelected on every read, so they reflect the grid as it is at that moment. With multi-select,
 * the chosen rows are those with IsSelected ticked; otherwise the focused row is used.
 * Double-clicking the grid or choosing the Đồng ý menu item raises Double_Click to the host.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Libs;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SMSObject;
using SMSService;
using CRMObject;
using CRMManager.Partner;
using GeneralObject;
using GeneralService;
using StockManager.Declaration;

namespace StockManager.Order.Input
{
    public partial class UInputOrderList : DevExpress.XtraEditors.XtraUserControl
    {
        public UInputOrderList()
        {
            InitializeComponent();
        }

        #region Delegate
        public delegate void Double_ClickDelegate(object sender, EventArgs e);
        #endregion Delegate


        #region Properties
        private bool? bolIsRealInput = null;
        public bool? IsRealInput
        {
            get { return bolIsRealInput; }
            set { bolIsRealInput = value; }
        }

        private bool? bolIsRetailInput = null;
        public bool? IsRetailInput
        {
            get { return bolIsRetailInput; }
            set { bolIsRetailInput = value; }
        }

        private bool bolISMultiSelect = false;
        public bool ISMultiSelect
        {
            get { return bolISMultiSelect; }
            set
            {
                bolISMultiSelect = value;
                // The value is also pushed to the grid's MultiSelect option. The IsSelected
                // column's visibility is set only in LoadData, so it follows this change on the
                // next load.
                gvData.OptionsSelection.MultiSelect = value;
            }
        }

        /// <summary>
        /// Cached search result. LoadData reuses it unless a reload is asked for or it is null, so
        /// a table assigned here before the first LoadData is bound without a query.
        /// </summary>
        private DataTable dtbData = null;
        public DataTable Data
        {
            get { return dtbData; }
            set { dtbData = value; }
        }

        /// <summary>
        /// Holds null when nothing is ticked, otherwise comma-joined IDs such as "12,15".
        /// </summary>
        private string strListIDSelected = null;
        public string ListIDSelected
        {
            get
            {
                this.GetSelected();
                return strListIDSelected;
            }
        }


        private string strListCaptionSelected = null;
        public string ListCaptionSelected
        {
            get
            {
                this.GetSelected();
                return strListCaptionSelected;
            }
        }


        /// <summary>
        /// In single-select mode every read overwrites this from the focused row. In multi-select
        /// mode GetSelected leaves it alone, so the getter returns whatever was last set.
        /// </summary>
        private SMS_InputOrder itemSelected = null;
        public SMS_InputOrder ItemSelected
        {
            get
            {
                this.GetSelected();
                return itemSelected;
            }
            set { itemSelected = value; }
        }
        #endregion Properties

        /// <summary>
        /// Set by the refresh menu so LoadReferenceData refreshes the editors instead of
        /// initialising them. LoadData clears it only after a successful bind.
        /// </summary>
        private bool bolIsRefresh = false;

        /// <summary>
        /// Applied to the grid view only inside LoadData, so setting it later takes effect on the
        /// next load.
        /// </summary>
        private string strRowFilter = "";
        public string RowFilter
        {
            get { return strRowFilter; }
            set { strRowFilter = value; }
        }

        #region Public method
        /// <summary>
        /// Cập nhật bảng giá trị tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // The editors are touched below, so a call from another thread re-runs this method on
            // the control's thread.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    uStore.RefrehData();
                    uPartner.RefrehData();
                    uReceivedUser.RefrehData();
                    SMS_InputTypeService.HaveNewData = true;
                }
                else
                {
                    uStore.InitData();
                    uPartner.InitData();
                    uReceivedUser.InitData();
                }
                SMS_InputTypeService.InitLookUpEdit(lookupInputTypeID);
            }
        }

        /// <summary>
        /// Init dữ liệu
        /// </summary>
        public void InitData()
        {
            // Reference data is loaded first so the filter editors are ready before LoadData reads
            // them as query parameters.
            LoadReferenceData();
            LoadData();
        }

        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        /// <param name="bolReload"></param>
        public void LoadData(bool bolReload = false)
        {
            // A hidden partner or employee editor sends null, so a value left in it does not
            // filter. For example, with a private input type uPartner is hidden, so @PartnerID is
            // null while @DeliverUser applies.
            if (bolReload || dtbData == null)
                dtbData = new SMS_InputOrder().GetDataTable("SMS_InputOrder_SearchForSelect"
                , "@InputTypeID", lookupInputTypeID.EditValue
                , "@PartnerTypeID", uPartner.Visible ? uPartner.PartnerTypeID : null
                , "@PartnerID", uPartner.Visible ? uPartner.PartnerID : null
                , "@DeliverUser", uReceivedUser.Visible ? uReceivedUser.EmployeeID : null
                , "@DeliverDepartmentID", uReceivedUser.Visible ? uReceivedUser.DepartmentID : null
                , "@OfficeID", uStore.OfficeID
                , "@StoreID", uStore.StoreID
                , "@FromDate", dtmFromDate.EditValueDate
                , "@ToDate", dtmToDate.EditValueDate);
            // On a null result the grid keeps its previous source, and bolIsRefresh stays set.
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                gvData.RowFilter = strRowFilter;
                bolIsRefresh = false;
                gvData.Columns["IsSelected"].Visible = bolISMultiSelect;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!"); 
            }
        }

        /// <summary>
        /// Lấy giá trị được chọn
        /// </summary>
        private void GetSelected()
        {
            if (bolISMultiSelect)
            {
                // Each multi-select pass rebuilds both strings: the ticked orders' IDs and codes.
                strListIDSelected = "";
                strListCaptionSelected = "";
                // Walks the view's rows, so rows hidden by the row filter are neither scanned nor
                // returned.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drv = gvData.GetDataRow(i);
                    if (Convert.ToBoolean(drv["IsSelected"]))
                    {
                        strListIDSelected += "," + drv["InputOrderID"].ToString();
                        strListCaptionSelected += "," + drv["InputOrderCode"].ToString();
                    }
                }
                if (strListIDSelected != "")
                {
                    // Drops the leading comma, so ",12,15" becomes "12,15". Both strings grow
                    // together, so the caption list is trimmed under the same test.
                    strListIDSelected = strListIDSelected.Substring(1);
                    strListCaptionSelected = strListCaptionSelected.Substring(1);
                }
                else
                {
                    strListIDSelected = null;
                    strListCaptionSelected = null;
                }
            }
            else
            {
                itemSelected = null;
                if (gvData.GetFocusedDataRow() != null)
                {
                    // Loads a fresh order from the focused row's InputOrderID. With no focused row
                    // the result stays null.
                    itemSelected = new SMS_InputOrder().Get(Convert.ToInt64(gvData.GetFocusedDataRow()["InputOrderID"]));
                }
            }
        }
        #endregion Public method

        #region Event
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Forces a new query so changed filters are applied instead of the cached table.
            this.LoadData(true);
        }

        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            // Writes to the same DataRows that GetSelected later reads.
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = true;
        }

        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = false;
        }

        private void gcData_DoubleClick(object sender, EventArgs e)
        {
            // Forwards the original sender and arguments. With no subscribers nothing happens.
            if (f != null)
                f(sender, e);
        }

        private Double_ClickDelegate f = null;
        public event Double_ClickDelegate Double_Click
        {
            add { f += value; }
            remove { f -= value; }
        }


        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The flag must be set before LoadReferenceData runs. LoadData(true) then re-queries
            // and clears it.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData(true);
        }
        #endregion Event

        private void lookupInputTypeID_EditValueChanged(object sender, EventArgs arg)
        {
            // uPartner and uReceivedUser share one position, so the input type decides which is
            // shown. With no type chosen, or when Get fails, the partner editor is shown and the
            // employee editor is left as it was.
            this.uPartner.Visible = true;
            if (this.lookupInputTypeID.EditValue != null)
            {
                SMS_InputType InputType = new SMS_InputType();
                InputType.InputTypeID = this.lookupInputTypeID.EditValueInt32;
                if (InputType.Get())
                {
                    this.uPartner.Visible = !InputType.IsPrivateInput;
                    this.uReceivedUser.Visible = InputType.IsPrivateInput;
                }
            }
        }
    }
}
