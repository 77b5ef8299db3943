using System;
using System.Data;
using System.Windows.Forms;
using TalmeMex;

namespace ValneFen.HR.Employee
{
    /// <summary>
    /// Chọn nhân viên: the employees that UEmployee's search found (HRS_Employee_SearchForSelect),
    /// on DeclarationManager's pick list. Written in its plainest form from what UEmployee sets (Data,
    /// ISMultiSelect) and reads (IsOk, ItemSelected: the chosen employee by its EmployeeID, which
    /// UEmployee then reads from the database).
    /// </summary>
    public class frmEmployeeSelect : DeclarationManager.frmSelectList<HRS_Employee>
    {
        private static frmEmployeeSelect _instance = null;
        public static frmEmployeeSelect Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmEmployeeSelect();
                return _instance;
            }
        }

        public DataTable Data { get; set; }

        public bool IsOk { get { return DialogResult == DialogResult.OK; } }

        public frmEmployeeSelect() : base("Chọn nhân viên", "EmployeeID") { }

        protected override DataTable Rows { get { return Data; } }

        protected override HRS_Employee Get(string id) { return new HRS_Employee { EmployeeID = Convert.ToInt64(id) }; }

        protected override void OnLoad(EventArgs e)
        {
            DialogResult = DialogResult.None;
            base.OnLoad(e);
            string[] captions = { "EmployeeCode", "Mã số", "Fullname", "Họ và tên", "BirthDateText", "Ngày sinh", "Gender", "Nam" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                int i = Array.IndexOf(captions, col.FieldName);
                if (i >= 0 && i % 2 == 0) col.Caption = captions[i + 1];
                else col.Visible = false;
            }
        }
    }
}
