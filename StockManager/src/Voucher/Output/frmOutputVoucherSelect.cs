using System;
using System.Data;
using System.Windows.Forms;
using SMSObject;

namespace StockManager.Voucher.Output
{
    /// <summary>
    /// Chọn phiếu xuất: the rows the caller found, on DeclarationManager's pick list (no file held this form; written in its
    /// plainest form from what its callers set, Data and ISMultiSelect, and read, IsOk and
    /// ItemSelected, read from the database).
    /// </summary>
    public class frmOutputVoucherSelect : DeclarationManager.frmSelectList<SMS_OutputVoucher>
    {
        private static frmOutputVoucherSelect _instance = null;
        public static frmOutputVoucherSelect Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmOutputVoucherSelect();
                return _instance;
            }
        }

        /// <summary>The rows to pick from.</summary>
        public DataTable Data { get; set; }

        public bool IsOk { get { return DialogResult == DialogResult.OK; } }

        public frmOutputVoucherSelect() : base("Chọn phiếu xuất", "OutputVoucherID") { }

        protected override DataTable Rows { get { return Data ?? new DataTable(); } }

        protected override SMS_OutputVoucher Get(string id) { return new SMS_OutputVoucher().Get(Convert.ToInt64(id)); }

        protected override void OnLoad(EventArgs e)
        {
            DialogResult = DialogResult.None;
            base.OnLoad(e);
            string[] captions = { "OutputVoucherCode", "Số phiếu", "OutputDate", "Ngày xuất", "OutputTypeName", "Hình thức xuất", "StoreName", "Kho",
                                  "PartnerName", "Đối tác", "TotalPaymentMoney", "Tổng tiền", "Description", "Ghi chú" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                int i = Array.IndexOf(captions, col.FieldName);
                if (i >= 0 && i % 2 == 0) col.Caption = captions[i + 1];
                else col.Visible = false;
            }
        }
    }
}
