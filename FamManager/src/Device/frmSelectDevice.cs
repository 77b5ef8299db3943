/*
 * Builds its search box, grid and buttons in code, then runs one cycle each time it is shown.
 * Becoming visible clears IsOk and ItemSelected and calls Search. Search binds FAM_Device rows to
 * the grid, and the grid's DataBindingComplete runs ShowColumns to trim and caption the columns.
 * Choose, reached by the Chọn button or a double-click on a data row, records the current row's
 * DeviceID, sets IsOk and closes the form. Đóng and Escape close it with IsOk false.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Global;
using Libs;
using FamObject;

namespace FamManager.Device
{
    /// <summary>
    /// Picks one device for the repair and removal vouchers. The list is FAM_Device.Search by the
    /// keyword typed in its box (all devices when empty); callers show the shared Instance and read
    /// IsOk and ItemSelected, which carries only DeviceID (callers load the rest).
    /// </summary>
    public class frmSelectDevice : FormBase
    {
        private static frmSelectDevice _instance = null;

        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridView dgvData;
        private Button btnOk;
        private Button btnCancel;

        public static frmSelectDevice Instance
        {
            get
            {
                // A disposed form, as after Close on a modeless showing, is replaced, so the next
                // pick starts with a new form.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmSelectDevice();
                return _instance;
            }
        }

        public bool IsOk { get; private set; }

        public FAM_Device ItemSelected { get; private set; }

        public frmSelectDevice()
        {
            Text = "Chọn tài sản";
            Width = 760;
            Height = 480;

            txtSearch = new TextBox { Left = 10, Top = 12, Width = 300 };
            btnSearch = new Button { Left = 320, Top = 10, Width = 90, Text = "Tìm kiếm" };
            dgvData = new DataGridView
            {
                Left = 10, Top = 42, Width = 725, Height = 350,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = true
            };
            btnOk = new Button { Left = 555, Top = 402, Width = 85, Text = "Chọn", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Left = 650, Top = 402, Width = 85, Text = "Đóng", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new System.Windows.Forms.Control[] { txtSearch, btnSearch, dgvData, btnOk, btnCancel });
            // Enter runs a search instead of choosing, so picking needs Chọn or a double-click.
            AcceptButton = btnSearch;
            CancelButton = btnCancel;

            btnSearch.Click += (s, e) => Search();
            btnOk.Click += (s, e) => Choose();
            btnCancel.Click += (s, e) => { IsOk = false; Close(); };
            dgvData.DataBindingComplete += (s, e) => ShowColumns();
            // RowIndex is -1 for a double-click on the header, which must not choose a row.
            dgvData.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            // The one instance is shown again for each pick.
            VisibleChanged += (s, e) => { if (Visible) { IsOk = false; ItemSelected = null; Search(); } };
        }

        public void Search()
        {
            DataTable dtb = new FAM_Device().Search("@Keyword", txtSearch.Text.Trim());
            // On a null result the grid keeps whatever rows it showed before.
            if (dtb == null)
            {
                ErrorManager.Error("Việc lấy thông tin tài sản bị lỗi!");
                return;
            }
            dgvData.DataSource = dtb;
        }

        private void ShowColumns()
        {
            string[] shown = { "DeviceCode", "DeviceName", "TechInfo", "MadeIn", "UsingRoomID", "Quantity", "Price" };
            string[] captions = { "Mã tài sản", "Tên tài sản", "Thông số kỹ thuật", "Nước sản xuất", "Phòng", "Số lượng", "Nguyên giá" };
            foreach (DataGridViewColumn col in dgvData.Columns)
            {
                // Columns are matched by DataPropertyName, ignoring case. For example, a column
                // named devicecode maps to index 0 and is shown first as Mã tài sản. DeviceID
                // matches nothing and is hidden, yet Choose still reads it from the bound row.
                int i = Array.FindIndex(shown, n => string.Equals(n, col.DataPropertyName, StringComparison.OrdinalIgnoreCase));
                col.Visible = i >= 0;
                // The two arrays are paired by index and must keep the same length and order.
                if (i >= 0) { col.HeaderText = captions[i]; col.DisplayIndex = i; }
            }
        }

        private void Choose()
        {
            // An empty grid, or a row not bound to a DataRowView, leaves IsOk false and the form
            // open.
            if (dgvData.CurrentRow == null || !(dgvData.CurrentRow.DataBoundItem is DataRowView drv))
                return;
            ItemSelected = new FAM_Device { DeviceID = Convert.ToInt64(drv["DeviceID"]) };
            IsOk = true;
            Close();
        }
    }
}
