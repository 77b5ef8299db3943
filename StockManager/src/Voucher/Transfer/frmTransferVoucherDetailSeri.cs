/*
 * Edits the per-unit detail rows (serial, lot, expiry, source and target shelf) of one item on a
 * transfer voucher, stored in a shared DataTable. Setting DataTable binds the grid and sets up its
 * columns. Setting MasterRow then calls ProcessForItem, which filters the grid to the master item
 * and adds or soft-deletes live rows until their count equals the master quantity. Row validation
 * sets each row's Quantity to 1 or 0 depending on whether any detail is filled in. The GetList
 * methods join values only from rows with Quantity above zero. DataTable must be set before
 * MasterRow, or ProcessForItem returns without changing anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control;
using Libs;
using DevExpress.XtraEditors;
using SMSObject;
using SystemObject;

namespace StockManager.Voucher.Transfer
{
    public partial class frmTransferVoucherDetailSeri : Global.FormBase, Global.IForm
    {
        #region Variable
        private bool bolIsLoaded = false;
        #endregion

        #region Properties
        /// <summary>
        /// Created on first use by the Instance getter; later callers get this same form back,
        /// along with its table, master row and flags.
        /// </summary>
        private static frmTransferVoucherDetailSeri _instance = null;
        #endregion

        #region Constructors
        public frmTransferVoucherDetailSeri()
        {
            InitializeComponent();
        }
        #endregion

        #region Permission
        private void CheckPermission()
        {
        }
        #endregion

        #region Database
        public void LoadReferenceData()
        {
            // When called from a worker thread, it re-invokes itself on the form's UI thread and
            // returns.
            if (InvokeRequired) { Invoke(new MethodInvoker(LoadReferenceData)); return; }
        }
        #endregion

        #region Methods
        public void ProcessForItem()
        {
            // Both the master row and the detail table are required; if either is null, the grid
            // filter and rows stay as they are.
            if (drwMasterRow == null || dtbData == null) return;
            Int64 intItemID = Convert.ToInt64(drwMasterRow["ItemID"]);
            Int32 intQuantity = Convert.ToInt32(drwMasterRow["Quantity"]);
            // A negative master quantity is treated as its absolute value, so -3 needs three live
            // rows, just like 3.
            if (intQuantity < 0) intQuantity = -intQuantity;
            // The grid filter and the Select below use the same condition, so the grid shows
            // exactly the rows being counted.
            gvData.RowFilter = "IsDeleted = 0 and ItemID = " + intItemID;

            DataRow[] arrDrw = dtbData.Select("IsDeleted = 0 and ItemID = " + intItemID);
            int i = arrDrw.Length;
            // Example: 1 live row and quantity 3 gives two blank rows with Quantity 0; they count
            // toward the total but only get Quantity 1 once validation sees a filled field.
            while (i < intQuantity)
            {
                DataRow drwNew = dtbData.NewRow();
                drwNew["ItemID"] = intItemID;
                drwNew["ItemCode"] = drwMasterRow["ItemCode"];
                drwNew["Barcode"] = drwMasterRow["Barcode"];
                drwNew["ItemName"] = drwMasterRow["ItemName"];
                drwNew["Quantity"] = 0;
                drwNew["IsDeleted"] = 0;
                drwNew["Seri"] = "";
                drwNew["Plot"] = "";
                drwNew["ExpiredDate"] = DBNull.Value;
                dtbData.Rows.Add(drwNew);
                i++;
            }
            // Extra rows are kept but marked IsDeleted = 1 with Quantity 0, scanning from the end
            // so the most recently added live rows go first. Example: 5 live rows and quantity 2
            // marks the last three.
            while (i > intQuantity)
            {
                for (int j = dtbData.Rows.Count - 1; j >= 0 && i > intQuantity; j--)
                {
                    if (Convert.ToInt64(dtbData.Rows[j]["ItemID"]) == intItemID && !dtbData.Rows[j].IsNull("IsDeleted") && Convert.ToInt32(dtbData.Rows[j]["IsDeleted"]) == 0)
                    {
                        dtbData.Rows[j]["IsDeleted"] = 1;
                        dtbData.Rows[j]["Quantity"] = 0;
                        i--;
                    }
                }
            }
        }

        public string GetListShelfName_From()
        {
            String strResult = "";
            if (dtbData != null && drwMasterRow != null)
            {
                // Only rows that validation marked as filled (Quantity > 0) are used. Each shelf
                // ID is looked up in the shelf service table, unknown IDs are skipped, and a shelf
                // used by two rows is listed twice.
                DataRow[] arrDrw = dtbData.Select("Quantity > 0 and ItemID = " + drwMasterRow["ItemID"].ToString());
                foreach (DataRow drw in arrDrw)
                {
                    if (drw["FromShelfID"].ToString() != "")
                    {
                        DataRow[] arrShelf = SMSService.SMS_ShelfService.Table.Select("ShelfID=" + drw["FromShelfID"].ToString());
                        if (arrShelf.Length > 0) strResult = strResult + ", " + arrShelf[0]["ShelfName"].ToString();
                    }
                }
                // Removes the leading ", " so ", A, B" becomes "A, B"; the result is "" when
                // nothing matched.
                if (strResult != "") strResult = strResult.Substring(2);
            }
            return strResult;
        }

        public string GetListShelfName_To()
        {
            String strResult = "";
            if (dtbData != null && drwMasterRow != null)
            {
                // Same as the source-shelf list, but reads ToShelfID.
                DataRow[] arrDrw = dtbData.Select("Quantity > 0 and ItemID = " + drwMasterRow["ItemID"].ToString());
                foreach (DataRow drw in arrDrw)
                {
                    if (drw["ToShelfID"].ToString() != "")
                    {
                        DataRow[] arrShelf = SMSService.SMS_ShelfService.Table.Select("ShelfID=" + drw["ToShelfID"].ToString());
                        if (arrShelf.Length > 0) strResult = strResult + ", " + arrShelf[0]["ShelfName"].ToString();
                    }
                }
                if (strResult != "") strResult = strResult.Substring(2);
            }
            return strResult;
        }

        public string GetListSeri()
        {
            String strResult = "";
            if (dtbData != null && drwMasterRow != null)
            {
                // Blank serials are left out even on filled rows, for example a row that has only
                // a shelf set.
                DataRow[] arrDrw = dtbData.Select("Seri <> '' and Quantity > 0 and ItemID = " + drwMasterRow["ItemID"].ToString());
                foreach (DataRow drw in arrDrw)
                {
                    strResult = strResult + ", " + drw["Seri"].ToString();
                }
                if (strResult != "") strResult = strResult.Substring(2);
            }
            return strResult;
        }

        private void ModifyGrid()
        {
            // On refresh, the flag is passed to column setup and both shelf lookup editors are
            // rebuilt. Otherwise a lookup is attached only while the column has no ColumnEdit yet,
            // so repeated DataTable assignments do not rebuild it.
            if (bolIsRefresh)
            {
                SMSService.SMS_ShelfService.HaveNewData = true;
            }

            SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SMS_TransferVoucherDetailSeri_GetList", bolIsRefresh);


            if (gvData.Columns["FromShelfID"] != null && (gvData.Columns["FromShelfID"].ColumnEdit == null || bolIsRefresh))
            {
                SMSService.SMS_ShelfService.InitRepositoryLookUpEdit(gvData, "FromShelfID");
            }
            if (gvData.Columns["ToShelfID"] != null && (gvData.Columns["ToShelfID"].ColumnEdit == null || bolIsRefresh))
            {
                SMSService.SMS_ShelfService.InitRepositoryLookUpEdit(gvData, "ToShelfID");
            }
            gvData.BestFitColumns();
        }
        #endregion

        #region Events
        private void frmTransferVoucherDetailSeri_Load(object sender, EventArgs e)
        {
            if (!bolIsLoaded)
            {
                /// Đặt ToolTip
                SetToolTip();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Runs the same steps as the DataTable setter, but in refresh mode.
            bolIsRefresh = true;
            LoadReferenceData();
            ModifyGrid();
        }

        private void frmTransferVoucherDetailSeri_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    // F5 reuses the Refresh menu handler, which ignores its event arguments, so
                    // null is passed.
                    mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    // F8 adds a new row through the grid view.
                    gvData.AddNewRow();
                    break;
                case Keys.Escape:
                    break;
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
            }
        }

        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The focused row's values are parsed into SMS_TransferVoucherDetailSeri to decide its
            // Quantity.
            DataRow drwCurrent = gvData.GetFocusedDataRow();
            if (drwCurrent != null)
            {
                SMS_TransferVoucherDetailSeri objTransferVoucherDetailSeri = new SMS_TransferVoucherDetailSeri();
                if (objTransferVoucherDetailSeri.Parse(drwCurrent))
                {
                    // Any filled field (serial, lot, expiry, or a shelf ID above zero) makes
                    // Quantity 1; for example, a row with only ToShelfID 4 gets 1. A row with all
                    // fields empty gets 0 and is left out of the GetList results. If parsing
                    // fails, an error is shown and Quantity is left unchanged.
                    if (objTransferVoucherDetailSeri.Seri != "" || objTransferVoucherDetailSeri.Plot != "" || objTransferVoucherDetailSeri.ExpiredDate.HasValue || objTransferVoucherDetailSeri.FromShelfID > 0 || objTransferVoucherDetailSeri.ToShelfID > 0)
                        drwCurrent["Quantity"] = 1;
                    else
                        drwCurrent["Quantity"] = 0;
                }
                else Libs.ErrorManager.Error("Việc lấy dòng dữ liệu bị lỗi!");
            }
        }

        private void frmTransferVoucherDetailSeri_FormClosing(object sender, FormClosingEventArgs e)
        {
            txtKeyword.Focus();
        }
        #endregion
    }
}
