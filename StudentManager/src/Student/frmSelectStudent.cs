/*
 * Lets the user pick students from a grid bound to a DataTable of SIM_Student.Search rows. A
 * caller sets Data, and the grid's binding event then hides all but six columns. Search replaces
 * Data with a fresh search result. Choose reads the StudentID of the selected rows, or of the
 * current row when none is selected, into ListIDSelected and ItemSelected, sets IsOk and closes.
 * Because one instance is reused, VisibleChanged clears IsOk and applies ISMultiSelect each time
 * the form is shown, so those flags must be set before showing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Global;
using Libs;
using SimsObject;

namespace StudentManager.Student
{
    /// <summary>
    /// Picks one student (or several when ISMultiSelect) from a list. Callers set Data to the
    /// rows of SIM_Student.Search, show the dialog and read IsOk and ItemSelected; the search
    /// box runs SIM_Student.Search again by name or code.
    /// </summary>
    public class frmSelectStudent : FormBase
    {
        private static frmSelectStudent _instance = null;

        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridView dgvData;
        private Button btnOk;
        private Button btnCancel;

        public static frmSelectStudent Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmSelectStudent();
                return _instance;
            }
        }

        /// <summary>Searches from the box also return students of status 0.</summary>
        public bool IsGetStatus0 { get; set; }

        /// <summary>
        /// Read only when the form becomes visible, so changing it while the form is open has no
        /// effect until the next showing.
        /// </summary>
        public bool ISMultiSelect { get; set; }

        public bool IsOk { get; private set; }

        /// <summary>The first chosen student; only StudentID is set, callers load the rest.</summary>
        public SIM_Student ItemSelected { get; private set; }

        /// <summary>IDs of all chosen students, comma separated.</summary>
        public string ListIDSelected { get; private set; }

        /// <summary>
        /// Setting Data rebinds the grid, which raises DataBindingComplete and so reapplies the
        /// column layout.
        /// </summary>
        public DataTable Data
        {
            get { return dgvData.DataSource as DataTable; }
            set { dgvData.DataSource = value; }
        }

        public frmSelectStudent()
        {
            Text = "Chọn sinh viên";
            Width = 760;
            Height = 480;

            txtSearch = new TextBox { Left = 10, Top = 12, Width = 300 };
            btnSearch = new Button { Left = 320, Top = 10, Width = 90, Text = "Tìm kiếm" };
            dgvData = new DataGridView
            {
                Left = 10, Top = 42, Width = 725, Height = 350,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = true
            };
            btnOk = new Button { Left = 555, Top = 402, Width = 85, Text = "Chọn", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Left = 650, Top = 402, Width = 85, Text = "Đóng", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new System.Windows.Forms.Control[] { txtSearch, btnSearch, dgvData, btnOk, btnCancel });
            // With btnSearch as the AcceptButton, pressing Enter in the search box runs the search
            // instead of choosing a row.
            AcceptButton = btnSearch;
            CancelButton = btnCancel;

            btnSearch.Click += (s, e) => Search();
            btnOk.Click += (s, e) => Choose();
            btnCancel.Click += (s, e) => { IsOk = false; Close(); };
            dgvData.DataBindingComplete += (s, e) => ShowColumns();
            // RowIndex is -1 for the header row, so double-clicking a column header does not
            // choose.
            dgvData.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            // The one instance is shown again for each pick.
            VisibleChanged += (s, e) => { if (Visible) { IsOk = false; dgvData.MultiSelect = ISMultiSelect; } };
        }

        /// <summary>Searches by the typed text as a student code, else as a name.</summary>
        public void Search()
        {
            string text = txtSearch.Text.Trim();
            // The name search passes the text through FilterVietkey and sends a null StudentCode,
            // so it matches on name alone.
            DataTable dtb = new SIM_Student().Search("@FullNameEn", JalvoZo.Filter.FilterVietkey(text),
                "@StudentCode", null, "@IsGetStatus0", IsGetStatus0 ? 1 : 0);
            // The search falls back to matching by code only when the name search returned no rows
            // and the text is not blank; for example, "SV001" with no name match is tried again as
            // a student code.
            if (dtb != null && dtb.Rows.Count == 0 && text != "")
                dtb = new SIM_Student().Search("@StudentCode", text, "@IsGetStatus0", IsGetStatus0 ? 1 : 0);
            // On a failed search, the grid keeps its previous rows.
            if (dtb == null)
            {
                ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                return;
            }
            Data = dtb;
        }

        private void ShowColumns()
        {
            string[] shown = { "StudentCode", "StudentFirstName", "StudentLastName", "BirthDateText", "ClassID", "Status" };
            string[] captions = { "Mã SV", "Họ", "Tên", "Ngày sinh", "Lớp", "Trạng thái" };
            foreach (DataGridViewColumn col in dgvData.Columns)
            {
                // Columns are matched to the shown names without regard to case, so "studentcode"
                // is also matched. Matched columns get the Vietnamese caption and the position of
                // their name in the array; all others are hidden.
                int i = Array.FindIndex(shown, n => string.Equals(n, col.DataPropertyName, StringComparison.OrdinalIgnoreCase));
                col.Visible = i >= 0;
                if (i >= 0) { col.HeaderText = captions[i]; col.DisplayIndex = i; }
            }
        }

        private void Choose()
        {
            // Nothing happens when there is neither a selection nor a current row.
            if (dgvData.SelectedRows.Count == 0 && dgvData.CurrentRow == null)
                return;
            ListIDSelected = "";
            ItemSelected = null;
            // The selected rows take precedence; the current row is used only when nothing is
            // selected, as can happen after a search rebinds the grid.
            var rows = dgvData.SelectedRows.Count > 0 ? (System.Collections.IEnumerable)dgvData.SelectedRows : new[] { dgvData.CurrentRow };
            foreach (DataGridViewRow row in rows)
            {
                DataRowView drv = row.DataBoundItem as DataRowView;
                // Rows that are not bound to a DataRowView, or whose StudentID is DBNull, are
                // skipped and added to neither result.
                if (drv == null || drv["StudentID"] == DBNull.Value) continue;
                long id = Convert.ToInt64(drv["StudentID"]);
                // IDs are joined with commas with no leading comma; two rows with IDs 5 and 9 give
                // "5,9", and the first one added becomes ItemSelected.
                ListIDSelected += (ListIDSelected == "" ? "" : ",") + id;
                if (ItemSelected == null)
                    ItemSelected = new SIM_Student { StudentID = id };
            }
            // If no row had a usable StudentID, the form stays open and IsOk stays false.
            if (ItemSelected == null)
                return;
            IsOk = true;
            Close();
        }
    }
}
