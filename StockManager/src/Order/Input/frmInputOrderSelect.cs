using System;
using System.Data;
using System.Windows.Forms;
using SMSObject;

namespace StockManager.Order.Input
{
    /// <summary>
    /// Chọn đề nghị nhập: the rows the caller found, on DeclarationManager's pick list (no file held this form; written in its
    /// plainest form from what its callers set, Data and ISMultiSelect, and read, IsOk and
    /// ItemSelected, read from the database).
    /// </summary>
    public class frmInputOrderSelect : DeclarationManager.frmSelectList<SMS_InputOrder>
    {
        private static frmInputOrderSelect _instance = null;
        public static frmInputOrderSelect Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmInputOrderSelect();
                return _instance;
            }
        }

        /// <summary>The rows to pick from.</summary>
        public DataTable Data { get; set; }

        public bool IsOk { get { return DialogResult == DialogResult.OK; } }

        public frmInputOrderSelect() : base("Chọn đề nghị nhập", "InputOrderID") { }

        protected override DataTable Rows { get { return Data ?? new DataTable(); } }

        protected override SMS_InputOrder Get(string id) { return new SMS_InputOrder().Get(Convert.ToInt64(id)); }

        protected override void OnLoad(EventArgs e)
        {
            DialogResult = DialogResult.None;
            base.OnLoad(e);
            string[] captions = { "InputOrderCode", "Mã đề nghị", "InputOrderDate", "Ngày", "PartnerName", "Đối tác", "Content", "Nội dung" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                int i = Array.IndexOf(captions, col.FieldName);
                if (i >= 0 && i % 2 == 0) col.Caption = captions[i + 1];
                else col.Visible = false;
            }
        }
    }
}
