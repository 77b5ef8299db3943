using System;
using System.Data;
using System.Windows.Forms;
using CRMObject;

namespace CRMManager.Partner
{
    /// <summary>
    /// Chọn đối tác: the partners that UPartner2 and UPartner3 found (CRM_Partner_SearchForSelect),
    /// on DeclarationManager's pick list. Written in its plainest form from what they set (Data, ISMultiSelect)
    /// and read (IsOk, ItemSelected, the chosen partner read from the database).
    /// </summary>
    public class frmPartnerSelect : DeclarationManager.frmSelectList<CRM_Partner>
    {
        private static frmPartnerSelect _instance = null;
        public static frmPartnerSelect Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmPartnerSelect();
                return _instance;
            }
        }

        /// <summary>The rows to pick from; null shows every partner.</summary>
        public DataTable Data { get; set; }

        public bool IsOk { get { return DialogResult == DialogResult.OK; } }

        public frmPartnerSelect() : base("Chọn đối tác", "PartnerID") { }

        protected override DataTable Rows { get { return Data ?? CRMService.CRM_PartnerService.Table; } }

        protected override CRM_Partner Get(string id) { return new CRM_Partner().Get(Convert.ToInt64(id)); }

        protected override void OnLoad(EventArgs e)
        {
            DialogResult = DialogResult.None;
            base.OnLoad(e);
            string[] captions = { "PartnerCode", "Mã đối tác", "PartnerName", "Tên đối tác", "PartnerTypeName", "Loại đối tác",
                                  "MemberCardCode", "Mã thẻ", "Address", "Địa chỉ", "Tel", "Điện thoại", "Mobi", "Di động" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                int i = Array.IndexOf(captions, col.FieldName);
                if (i >= 0 && i % 2 == 0) col.Caption = captions[i + 1];
                else col.Visible = false;
            }
        }
    }
}
