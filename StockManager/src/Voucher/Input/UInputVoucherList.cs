/*
 * Searches input vouchers by the filter controls and lets the user pick one voucher or several
 * from the grid. LoadReferenceData fills the input type, store and partner pickers, and
 * LoadData(true) passes their current values to the SMS_InputVoucher_SearchForSelect procedure and
 * binds the resulting DataTable to the grid. Selection is read on demand: the ListIDSelected,
 * ListCaptionSelected and ItemSelected getters call GetSelected, which reads checked IsSelected
 * rows or the focused row depending on ISMultiSelect. Grid double-clicks and the OK menu item are
 * forwarded to Double_Click subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SystemObject;
using Libs;
using System.Data;
using DevExpress.XtraEditors.Repository;
using Control;
using Control.Command;
using SMSObject;
using SMSService;
using SystemService;
using GeneralService;
using GeneralObject;
using CRMService;

namespace StockManager.Voucher.Input
{
    public partial class UInputVoucherList : DevExpress.XtraEditors.XtraUserControl
    {
        #region Variable
        /// <summary>
        /// Decides what GetSelected produces: comma-joined lists of the checked rows when true, or
        /// one voucher loaded for the focused row when false.
        /// </summary>
        private bool bolISMultiSelect = false;
        /// <summary>
        /// Grid source, set either by the Data property or by LoadData(true); LoadData(false) only
        /// rebinds whatever is already here, so assigning Data and then calling LoadData() shows
        /// rows without a query.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// Comma-separated InputVoucherID values of the checked rows, or null when none are
        /// checked; rebuilt on every read of ListIDSelected in multi-select mode.
        /// </summary>
        private string strListIDSelected = null;
        private string strListCaptionSelected = null;
        /// <summary>
        /// In single-select mode each read of ItemSelected overwrites this with the focused row's
        /// voucher, so a value given to the setter does not survive a read.
        /// </summary>
        private SMS_InputVoucher itemSelected = null;

        #endregion

        #region Properties

        /// <summary>
        /// Multi chon hay chon 1 dong duy nhat (default 1 dong duy nhat)
        /// </summary>
        public bool ISMultiSelect
        {
            get { return bolISMultiSelect; }
            set { bolISMultiSelect = value; }
        }

        /// <summary>
        /// Gan data source
        /// </summary>
        public DataTable Data
        {
            get { return dtbData; }
            set { dtbData = value; }
        }

        /// <summary>
        /// Danh sach cac id da duoc chon
        /// </summary>
        public string ListIDSelected
        {
            get
            {
                // In single-select mode GetSelected leaves the list fields untouched, so this
                // returns whatever an earlier multi-select read left, or null.
                GetSelected();
                return strListIDSelected;
            }
        }

        /// <summary>
        /// Danh sach cac ten da duoc chon
        /// </summary>
        public string ListCaptionSelected
        {
            get
            {
                GetSelected();
                return strListCaptionSelected;
            }
        }

        /// <summary>
        /// Item dc chon
        /// </summary>
        public SMS_InputVoucher ItemSelected
        {
            get
            {
                // Each read in single-select mode fetches the voucher again through
                // SMS_InputVoucher.Get rather than reusing the grid row.
                GetSelected();
                return itemSelected;
            }
            set
            {
                itemSelected = value;
            }
        }

        /// <summary>
        /// Thiet lap loc du lieu
        /// </summary>
        public string RowFilter
        {
            get
            {
                return gvData.DataView.RowFilter;
            }
            set
            {
                gvData.DataView.RowFilter = value;
            }
        }

        #endregion

        #region Constructor
        public UInputVoucherList()
        {
            InitializeComponent();
        }

        #endregion

        #region Method
        /// <summary>
        /// Load du lieu tu CSDL va thong tin tham chieu
        /// </summary>
        public void LoadReferenceData()
        {
            // The method touches controls, so a call from another thread is re-run on the UI
            // thread and the return stops it running twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            // True only after the refresh menu item; a normal load fills the pickers without
            // setting the services' HaveNewData flags.
            if (bolIsRefresh)
            {
                // Gọi lại dữ liệu từ CSDL
                SMS_InputTypeService.HaveNewData = true;
                SMS_StoreService.HaveNewData = true;
                SYS_OfficeService.HaveNewData = true;
                 CRM_PartnerTypeService .HaveNewData = true ;
                 CRM_PartnerService .HaveNewData = true ;
            }
            // Loai nhap hang
            SMS_InputTypeService.InitLookUpEdit(lookupInputTypeID);
       // Kho hang
            uStore.InitData();

            // Nha cung cap
            uPartner.InitData();
        }

        /// <summary>
        /// load du lieu
        /// </summary>
        /// <param name="bolReload">Nap lai du lieu"</param>
        public void LoadData(bool bolReload = false)
        {
            if (bolReload)
            {
                // Empty pickers pass their null values straight to the procedure; for example a
                // cleared input type lookup, which allows null, sends null as @InputTypeID.
                dtbData = new SMS_InputVoucher().GetDataTable("SMS_InputVoucher_SearchForSelect",
                        "@InputTypeID", lookupInputTypeID.EditValue,
                          "@PartnerTypeID", uPartner .PartnerTypeID,
                        "@PartnerID", uPartner.PartnerID,
                        "@OfficeID", uStore.OfficeID, "@StoreID", uStore.StoreID,
                        "@FromDate", dtmFromDate.EditValueDate, "@ToDate", dtmToDate.EditValueDate);
            }

            // A null table shows an error and leaves the grid's source unchanged; bolIsRefresh is
            // cleared only when a table is bound.
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                bolIsRefresh = false;
            }
            else
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
        }

        private void GetSelected()
        {
            if (bolISMultiSelect)
            {
                strListIDSelected = "";
                strListCaptionSelected = "";
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow row = gvData.GetDataRow(i);
                    if (Convert.ToBoolean(row["IsSelected"]))
                    {
                        // Each value gets a leading comma that is cut off afterwards; for checked
                        // IDs 5 and 9 the string grows ",5" then ",5,9" and ends as "5,9".
                        strListIDSelected += "," + row["InputVoucherID"].ToString();
                        strListCaptionSelected += "," + row["Fullname"].ToString();
                    }
                }
                if (strListIDSelected != "")
                {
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
                    // Only the ID is taken from the row; the full voucher is loaded from the
                    // database.
                    itemSelected = new SMS_InputVoucher().Get(Convert.ToInt64(gvData.GetFocusedDataRow()["InputVoucherID"]));
                }
            }
        }

        #endregion

        #region Event
        public delegate void Double_ClickDelegate(object sender, EventArgs e);
        private bool bolIsRefresh = false;
        private Double_ClickDelegate m = null;

        #endregion

        #region Event
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(true);
        }
        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            // Walks the grid view's row handles 0 to RowCount-1 and writes into the underlying
            // DataRow.
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = true;
        }

        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = false;
        }
        /// <summary>
        /// Also wired to the OK menu item, so both actions notify the same subscribers; nothing
        /// happens when none are attached.
        /// </summary>
        private void gcData_DoubleClick(object sender, EventArgs e)
        {
            if (m != null)
                m(sender, e);
        }

        /// <summary>
        /// Handlers are kept in the private field m through Delegate.Combine and Delegate.Remove,
        /// which is what gcData_DoubleClick invokes.
        /// </summary>
        public event Double_ClickDelegate Double_Click
        {
            add
            {
                m = (Double_ClickDelegate)Delegate.Combine(m, value);
            }
            remove
            {
                m = (Double_ClickDelegate)Delegate.Remove(m, value);
            }
        }
        /// <summary>
        /// The flag must be set before LoadReferenceData so the lookup services are marked stale,
        /// and the search then runs with the refreshed filter values.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData(true);
        }
        #endregion

    }
}
