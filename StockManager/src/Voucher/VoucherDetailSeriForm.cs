using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace StockManager.Voucher
{
    /// <summary>
    /// The serial numbers of one line of an input or output voucher, the base of
    /// frmInputVoucherDetailSeri and frmOutputVoucherDetailSeri (no file held those forms; written in
    /// their plainest form from what frmInputVoucherDetail and frmOutputVoucherDetail set and read).
    /// It shows the rows of DataTable (the voucher's ..._DetailSeri_GetList) of the MasterRow's item,
    /// one per unit of the line's quantity, as frmTransferVoucherDetailSeri keeps them; a unit counts
    /// (Quantity 1) once its serial, lot, expiry or shelf is filled.
    /// </summary>
    public class VoucherDetailSeriForm : Global.FormBase
    {
        private readonly GridControl gcData = new GridControl();
        private readonly Control.DgGridView gvData = new Control.DgGridView();
        private DataTable dtbData = null;
        private DataRow drwMasterRow = null;
        private readonly string strQueryName;

        /// <param name="queryName">The grid-column settings of the voucher's serial list.</param>
        protected VoucherDetailSeriForm(string queryName)
        {
            strQueryName = queryName;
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
            SystemService.SYS_GridColumnService.InitGridColumn(gvData, strQueryName);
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
