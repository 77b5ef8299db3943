using System;
using System.Data;
using System.Windows.Forms;
using SMSObject;

namespace StockManager.Voucher.Input
{
    /// <summary>
    /// Chọn phiếu nhập: the rows the caller found, on DeclarationManager's pick list (no file held this form; written in its
    /// plainest form from what its callers set, Data and ISMultiSelect, and read, IsOk and
    /// ItemSelected, read from the database).
    /// </summary>
    public class frmInputVoucherSelect : DeclarationManager.frmSelectList<SMS_InputVoucher>
    {
        private static frmInputVoucherSelect _instance = null;
        public static frmInputVoucherSelect Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmInputVoucherSelect();
                return _instance;
            }
        }

        /// <summary>The rows to pick from.</summary>
        public DataTable Data { get; set; }

        public bool IsOk { get { return DialogResult == DialogResult.OK; } }

        public frmInputVoucherSelect() : base("Chọn phiếu nhập", "InputVoucherID") { }

        protected override DataTable Rows { get { return Data ?? new DataTable(); } }

        protected override SMS_InputVoucher Get(string id) { return new SMS_InputVoucher().Get(Convert.ToInt64(id)); }

        protected override void OnLoad(EventArgs e)
        {
            DialogResult = DialogResult.None;
            base.OnLoad(e);
            string[] captions = { "InputVoucherCode", "Số phiếu", "InputDate", "Ngày nhập", "PartnerName", "Đối tác", "Content", "Nội dung" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                int i = Array.IndexOf(captions, col.FieldName);
                if (i >= 0 && i % 2 == 0) col.Caption = captions[i + 1];
                else col.Visible = false;
            }
        }
    }
}
