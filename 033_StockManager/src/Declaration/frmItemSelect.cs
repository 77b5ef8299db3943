using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SMSObject;

namespace StockManager.Declaration
{
    /// <summary>
    /// Chọn hàng hóa: the item list (SMS_ItemService) on 011's pick list. No file held this form;
    /// written in its plainest form from what the voucher and order screens set (ISMultiSelect)
    /// and read (IsOk, ListIDSelected: the chosen items' IDs, comma separated).
    /// </summary>
    public class frmItemSelect : DeclarationManager.frmSelectList<SMS_Item>
    {
        private static frmItemSelect _instance = null;
        public static frmItemSelect Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmItemSelect();
                return _instance;
            }
        }

        public bool IsOk { get { return DialogResult == DialogResult.OK; } }

        public string ListIDSelected
        {
            get { return ListSelected == null ? "" : string.Join(",", ListSelected.Select(i => i.ItemID.ToString())); }
        }

        public frmItemSelect() : base("Chọn hàng hóa", "ItemID") { }

        protected override DataTable Rows { get { return SMSService.SMS_ItemService.Table; } }

        protected override SMS_Item Get(string id) { return new SMS_Item { ItemID = Convert.ToInt64(id) }; }

        protected override void OnLoad(EventArgs e)
        {
            DialogResult = DialogResult.None;
            base.OnLoad(e);
            string[] captions = { "ItemCode", "Mã hàng", "ItemName", "Tên hàng", "ItemGroupName", "Nhóm hàng", "UnitName", "Đơn vị tính" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                int i = Array.IndexOf(captions, col.FieldName);
                if (i >= 0 && i % 2 == 0) col.Caption = captions[i + 1];
                else col.Visible = false;
            }
        }
    }
}
