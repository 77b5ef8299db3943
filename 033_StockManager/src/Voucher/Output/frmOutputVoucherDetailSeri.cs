using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace StockManager.Voucher.Output
{
    /// <summary>
    /// The serial numbers of one line of an output voucher (no file held this form; written in its
    /// plainest form from what frmOutputVoucherDetail sets and reads). It shows the rows of
    /// DataTable (SMS_OutputVoucherDetailSeri_GetList) of the MasterRow's item, one per unit of the
    /// line's quantity, as frmTransferVoucherDetailSeri keeps them; a unit counts (Quantity 1)
    /// once its serial, lot, expiry or shelf is filled.
    /// </summary>
    public class frmOutputVoucherDetailSeri : Global.FormBase
    {
        private readonly GridControl gcData = new GridControl();
        private readonly Control.DgGridView gvData = new Control.DgGridView();
        private DataTable dtbData = null;
        private DataRow drwMasterRow = null;
        private static frmOutputVoucherDetailSeri _instance = null;

        public frmOutputVoucherDetailSeri()
        {
            Text = "Số seri";
            Size = new System.Drawing.Size(700, 400);
            gcData.Dock = DockStyle.Fill;
            gcData.MainView = gvData;
            gvData.ValidateRow += gvData_ValidateRow;
            Button btnClose = new Button { Text = "Đóng", Dock = DockStyle.Bottom };
            btnClose.Click += (s, e) => Close();
            Controls.Add(gcData);
            Controls.Add(btnClose);
        }

        public static frmOutputVoucherDetailSeri Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmOutputVoucherDetailSeri();
                return _instance;
            }
        }

        public bool Editable
        {
            get { return gvData.OptionsBehavior.Editable; }
            set { gvData.OptionsBehavior.Editable = value; }
        }

        public DataTable DataTable
        {
            get { return dtbData; }
            set { dtbData = value; }
        }

        public DataRow MasterRow
        {
            get { return drwMasterRow; }
            set { drwMasterRow = value; ProcessForItem(); }
        }

        /// <summary>Keeps one live row per unit of the master line: adds blank rows, or flags the
        /// surplus ones IsDeleted from the end; then shows the item's live rows.</summary>
        public void ProcessForItem()
        {
            if (drwMasterRow == null || dtbData == null) return;
            long lngItemID = Convert.ToInt64(drwMasterRow["ItemID"]);
            int intQuantity = Math.Abs(Convert.ToInt32(drwMasterRow["Quantity"]));
            string strFilter = "IsDeleted = 0 and ItemID = " + lngItemID;
            int i = dtbData.Select(strFilter).Length;
            for (; i < intQuantity; i++)
            {
                DataRow drwNew = dtbData.NewRow();
                drwNew["ItemID"] = lngItemID;
                drwNew["ItemCode"] = drwMasterRow["ItemCode"];
                drwNew["ItemName"] = drwMasterRow["ItemName"];
                drwNew["Quantity"] = 0;
                drwNew["IsDeleted"] = 0;
                drwNew["Seri"] = "";
                drwNew["Plot"] = "";
                dtbData.Rows.Add(drwNew);
            }
            for (int j = dtbData.Rows.Count - 1; j >= 0 && i > intQuantity; j--)
            {
                DataRow drw = dtbData.Rows[j];
                if (drw.RowState != DataRowState.Deleted && Convert.ToInt64(drw["ItemID"]) == lngItemID && drw["IsDeleted"].ToString() != "1")
                {
                    drw["IsDeleted"] = 1;
                    drw["Quantity"] = 0;
                    i--;
                }
            }
            gcData.DataSource = new DataView(dtbData, strFilter, "", DataViewRowState.CurrentRows);
            SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SMS_OutputVoucherDetailSeri_GetList");
        }

        /// <summary>The serials of the master line's counted units, comma separated.</summary>
        public string GetListSeri()
        {
            string strResult = "";
            if (dtbData != null && drwMasterRow != null)
            {
                foreach (DataRow drw in dtbData.Select("Seri <> '' and Quantity > 0 and IsDeleted = 0 and ItemID = " + drwMasterRow["ItemID"]))
                    strResult = strResult + ", " + drw["Seri"];
                if (strResult != "") strResult = strResult.Substring(2);
            }
            return strResult;
        }

        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw == null) return;
            bool bolFilled = drw["Seri"].ToString().Trim() != "" || drw["Plot"].ToString().Trim() != ""
                || drw["ExpiredDate"] != DBNull.Value || drw["ShelfID"] != DBNull.Value;
            drw["Quantity"] = bolFilled ? 1 : 0;
        }
    }
}
