using System;
using System.Windows.Forms;

namespace StockManager.Declaration
{
    /// <summary>
    /// Chọn hàng hóa: StockManager's item list UItemList (its Chọn check boxes, filters and stock). No file
    /// held this form; written in its plainest form from what the voucher and order screens set
    /// (ISMultiSelect) and read (IsOk, ListIDSelected: the ticked items' IDs, comma separated).
    /// </summary>
    public class frmItemSelect : Global.FormBase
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

        private readonly UItemList uItemList = new UItemList { Dock = DockStyle.Fill };

        public bool ISMultiSelect { get; set; }

        public bool IsOk { get { return DialogResult == DialogResult.OK; } }

        public string ListIDSelected { get { return uItemList.ListIDSelected; } }

        public frmItemSelect()
        {
            Text = "Chọn hàng hóa";
            Size = new System.Drawing.Size(900, 450);
            Button btnSelect = new Button { Text = "Chọn", Dock = DockStyle.Bottom };
            btnSelect.Click += (s, e) => DialogResult = DialogResult.OK;
            uItemList.Double_Click += (s, e) => DialogResult = DialogResult.OK;
            Controls.Add(uItemList);
            Controls.Add(btnSelect);
        }

        protected override void OnLoad(EventArgs e)
        {
            DialogResult = DialogResult.None;
            base.OnLoad(e);
            uItemList.ISMultiSelect = ISMultiSelect;
            // Each opening lists the items again, unticked, with their stock as it is now.
            uItemList.LoadReferenceData();
            uItemList.LoadData(true);
        }
    }
}
