/*
 * Exercises the system services against a live database. Each test inserts rows through the
 * SystemObject classes and sets the service's HaveNewData flag so its cached table is reloaded. It
 * then drives a lookup or grid through the service and checks what the control or the shared table
 * holds. Keys carry a random suffix from NewKey so runs do not collide with seeded or earlier
 * rows, and each test removes its rows in a finally block. The grid tests follow the
 * column-settings round trip: a first InitGridColumn stores one row per field, the edited rows are
 * written back, and a later call applies them to grid, tree and banded views.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Control;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Libs;
using SystemObject;
using SystemService;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// SystemService against the database built by Database/create.sh: rows are put in through
    /// the SystemObject classes, the service fills the control, the rows are removed.
    /// </summary>
    public class SystemServiceTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a fresh GUID ("N" format has no hyphens) to the
        /// prefix, so codes stay short yet are unlikely to repeat between runs.
        /// </summary>
        private static string NewKey(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// A one-row table with a string Code, a string Name and a decimal Amount. The grid tests
        /// bind it, so Code, Name, Amount is the field order InitGridColumn sees and stores.
        /// </summary>
        private static DataTable Data()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("Code", typeof(string));
            dtb.Columns.Add("Name", typeof(string));
            dtb.Columns.Add("Amount", typeof(decimal));
            dtb.Rows.Add("A1", "Toán", 1500m);
            return dtb;
        }

        /// <summary>
        /// Searches first and then deletes each found row by its GridColumnID, so it does nothing
        /// when the query stored no columns.
        /// </summary>
        private static void DeleteGridColumns(string queryName)
        {
            foreach (DataRow row in new SYS_GridColumn().Search(new object[] { "@QueryName", queryName }).Rows)
                new SYS_GridColumn().Delete(Convert.ToInt64(row["GridColumnID"]));
        }

        [Fact]
        public void LookUpsListDatabaseRowsAfterABlankChoice()
        {
            // Two departments with unique codes. Only the first is asked for below; the second
            // shows that the lookup filters while the shared table does not.
            SYS_Department wanted = new SYS_Department { DepartmentCode = NewKey("D"), DepartmentName = "Phòng đào tạo", OrderIndex = 1 };
            SYS_Department other = new SYS_Department { DepartmentCode = NewKey("D"), DepartmentName = "Phòng kế toán", OrderIndex = 2 };
            Assert.True(wanted.Add(), Convert.ToString(wanted.ErrorException));
            Assert.True(other.Add(), Convert.ToString(other.ErrorException));
            try
            {
                // Forces the cached department table to reload so the two new rows are in it.
                SYS_DepartmentService.HaveNewData = true;
                RepositoryItemGridLookUpEdit cell = new RepositoryItemGridLookUpEdit();
                // The lookup is given the wanted department's ID. Its view then holds a blank row
                // first and that one department second, two rows in all.
                SYS_DepartmentService.InitRepositoryLookUpEdit(cell, wanted.DepartmentID.Value);

                // The count is taken on DefaultView, so it counts the rows the view lets through,
                // not the rows of the table.
                DataView shown = ((DataTable)cell.DataSource).DefaultView;
                Assert.Equal(2, shown.Count);
                Assert.Equal(DBNull.Value, shown[0]["DepartmentID"]);
                Assert.Equal(wanted.DepartmentID, Convert.ToInt32(shown[1]["DepartmentID"]));
                Assert.Equal("Phòng đào tạo", shown[1]["DepartmentName"]);
                // The shared table keeps every department, unfiltered.
                Assert.Contains(SYS_DepartmentService.Table.Rows.Cast<DataRow>(), r => r["DepartmentCode"].ToString() == other.DepartmentCode);

                // The user lookup also opens with a blank row whose Username is DBNull, and it
                // lists the seeded administrator account.
                RepositoryItemLookUpEdit repository = new RepositoryItemLookUpEdit();
                SYS_UserService.InitRepositoryLookUpEdit(repository);
                DataTable users = (DataTable)repository.DataSource;
                Assert.Equal(DBNull.Value, users.Rows[0]["Username"]);
                Assert.Contains(users.Rows.Cast<DataRow>(), r => r["Username"].ToString() == "administrator");
            }
            finally
            {
                // Deleting in finally removes both departments even when an assertion above
                // failed.
                wanted.Delete(wanted.DepartmentID);
                other.Delete(other.DepartmentID);
            }
        }

        [Fact]
        public void SettingsAreReadByKeyAndTheClockIsTheServers()
        {
            string number = NewKey("N"), color = NewKey("C"), text = NewKey("T");
            // Three settings shared by all users: an integer, a colour stored as the text of its
            // ARGB integer, and a plain string.
            new SYS_Setting { KeyData = number, Value = "42", IsAllUser = true }.Add();
            new SYS_Setting { KeyData = color, Value = Color.Red.ToArgb().ToString(), IsAllUser = true }.Add();
            new SYS_Setting { KeyData = text, Value = "Hà Nội", IsAllUser = true }.Add();
            try
            {
                // Reloads the settings cache so the three new keys can be read.
                SYS_SettingService.HaveNewData = true;
                Assert.Equal("Hà Nội", SYS_SettingService.GetStringValue(text));
                Assert.Equal(42, SYS_SettingService.GetIntValue(number));
                // A value that is not an integer reads back as null instead of throwing.
                Assert.Null(SYS_SettingService.GetIntValue(text));
                Assert.Equal(Color.Red.ToArgb(), SYS_SettingService.GetColorValue(color).ToArgb());
                // An unknown key falls back to White.
                Assert.Equal(Color.White, SYS_SettingService.GetColorValue(NewKey("missing")));

                // CurrentDateTime must lie within five minutes of the local clock either way,
                // which allows a small skew between this machine and the database.
                Assert.InRange(SYS_SettingService.CurrentDateTime, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
            }
            finally
            {
                new SYS_Setting().Delete(number);
                new SYS_Setting().Delete(color);
                new SYS_Setting().Delete(text);
            }
        }

        [Fact]
        public void LessonLabelsFollowAChangedSetting_WhenTheTableIsReadFirst()
        {
            // Add returning false is taken to mean the key already exists. The finally block then
            // restores the old value instead of deleting the key.
            bool added = new SYS_Setting { KeyData = "LessionTime1", Value = "07:00", IsAllUser = true }.Add();
            SYS_SettingService.HaveNewData = true;
            // The label is read after a reload, so before holds the label built from the value
            // stored at that moment.
            string before = SYS_SettingService.LessionTimeLabel[0];
            // Loads the stored setting by its key so it can be edited and updated.
            SYS_Setting setting = new SYS_Setting("LessionTime1");
            try
            {
                // Appending x gives a value that is sure to differ from the current one.
                setting.Value = before + "x";
                Assert.True(setting.Update(), Convert.ToString(setting.ErrorException));

                // Another screen reads the table first and so takes the reload.
                SYS_SettingService.HaveNewData = true;
                // The label is checked only after Table has been read, and it must already show
                // the changed value.
                Assert.NotNull(SYS_SettingService.Table);
                Assert.Equal(before + "x", SYS_SettingService.LessionTimeLabel[0]);
            }
            finally
            {
                if (added) new SYS_Setting().Delete("LessionTime1");
                else { setting.Value = before; setting.Update(); }
                // Leaves the flag set so the next reader reloads the restored setting.
                SYS_SettingService.HaveNewData = true;
            }
        }

        [Fact]
        public void ErrorLogStoresTheErrorWithTheSessionUser()
        {
            string title = NewKey("E");
            // The log entry's ActionBy is expected to be the session user, so the username is set
            // before writing.
            UserSession.Username = "administrator";
            Assert.True(SYS_ErrorLogService.Write(Libs.Enums.ActionType.Edit, title, new InvalidOperationException("Sai mã"), 2));

            // The random title is the search keyword, so only this test's entry should match.
            DataTable rows = new SYS_ErrorLog().Search(new object[] { "@Keyword", title });
            try
            {
                // Assert.Single fails on zero or several matches, so exactly one entry must have
                // been written.
                DataRow row = Assert.Single(rows.Rows.Cast<DataRow>());
                // ActionType is stored as the integer value of the enum.
                Assert.Equal((int)Libs.Enums.ActionType.Edit, Convert.ToInt32(row["ActionType"]));
                // The exception message is kept inside ErrorLogDetail.
                Assert.Contains("Sai mã", row["ErrorLogDetail"].ToString());
                Assert.Equal("administrator", row["ActionBy"]);
            }
            finally
            {
                // Deletes every matched row, even when more than one matched.
                foreach (DataRow row in rows.Rows) new SYS_ErrorLog().Delete(Convert.ToInt32(row["ErrorLogID"]));
            }
        }

        [Fact]
        public void GridAndTreeColumnsFollowStoredSettings_NewQueriesStoreTheirColumns()
        {
            string query = NewKey("Q");
            try
            {
                // A grid with a plain view, bound to the three-column table.
                DgGridControl grid = new DgGridControl();
                DgGridView view = new DgGridView();
                grid.MainView = view;
                grid.DataSource = Data();

                // First use: one visible row is stored per column.
                SYS_GridColumnService.InitGridColumn(view, query);
                // The stored rows come back in the table's field order.
                DataTable stored = new SYS_GridColumn().Search(new object[] { "@QueryName", query });
                Assert.Equal(new[] { "Code", "Name", "Amount" }, stored.Rows.Cast<DataRow>().Select(r => r["FieldName"].ToString()));
                // Every column starts visible on first use.
                Assert.True(view.Columns.Cast<GridColumn>().All(c => c.Visible));

                // Edits the stored rows: Code is hidden, Name is renamed and centred, and Amount
                // gets a number format.
                foreach (DataRow row in stored.Rows)
                {
                    SYS_GridColumn col = new SYS_GridColumn();
                    col.Parse(row);
                    if (col.FieldName == "Code") col.Visible = false;
                    // An HAlignment of 2 must come out as HorzAlignment.Center, as the assertion
                    // below checks.
                    if (col.FieldName == "Name") { col.Caption = "Tên môn"; col.HAlignment = 2; }
                    if (col.FieldName == "Amount") col.FormatString = "#,##0";
                    Assert.True(col.Update(), Convert.ToString(col.ErrorException));
                }

                // The second call with true applies the edited rows to the view's existing
                // columns.
                SYS_GridColumnService.InitGridColumn(view, query, true);
                Assert.False(view.Columns["Code"].Visible);
                Assert.Equal("Tên môn", view.Columns["Name"].Caption);
                Assert.Equal(HorzAlignment.Center, view.Columns["Name"].AppearanceCell.TextOptions.HAlignment);
                // A format string on the stored row becomes a numeric display format on the
                // column.
                Assert.Equal(FormatType.Numeric, view.Columns["Amount"].DisplayFormat.FormatType);

                // The same stored rows drive a TreeList. Its columns are found by FieldName, and
                // the format sits on Format instead of DisplayFormat.
                TreeList tree = new TreeList();
                tree.DataSource = Data();
                SYS_GridColumnService.InitGridColumn(tree, query, true);
                TreeListColumn[] treeColumns = tree.Columns.Cast<TreeListColumn>().ToArray();
                Assert.False(treeColumns.Single(c => c.FieldName == "Code").Visible);
                Assert.Equal("Tên môn", treeColumns.Single(c => c.FieldName == "Name").Caption);
                Assert.Equal("#,##0", treeColumns.Single(c => c.FieldName == "Amount").Format.FormatString);
            }
            finally
            {
                // Removes the rows stored for the query whatever the outcome.
                DeleteGridColumns(query);
            }
        }

        [Fact]
        public void BandedGridOfANewQuery_GetsEachColumnOnce()
        {
            string query = NewKey("B");
            try
            {
                DgGridControl grid = new DgGridControl();
                DgAdvBandedGridView view = new DgAdvBandedGridView();
                grid.MainView = view;
                grid.DataSource = Data();

                // A banded view of a query with no stored rows must store one row per field,
                // create one column per field and put them all in a single band.
                SYS_GridColumnService.InitGridColumn(view, query);

                // Exactly three rows, one per field, none stored twice.
                Assert.Equal(3, new SYS_GridColumn().Search(new object[] { "@QueryName", query }).Rows.Count);
                Assert.Equal(new[] { "Code", "Name", "Amount" }, view.Columns.Cast<GridColumn>().Select(c => c.FieldName));
                Assert.Single(view.Bands.Cast<DevExpress.XtraGrid.Views.BandedGrid.GridBand>());
            }
            finally
            {
                DeleteGridColumns(query);
            }
        }

        [Fact]
        public void BandedGridIsBuiltFromStoredRowsInBands()
        {
            string query = NewKey("B");
            // Code and Name share the band Môn, and Amount has its own band Học phí. Code is also
            // given width 60 and FixedType 1.
            new SYS_GridColumn { QueryName = query, FieldName = "Code", Caption = "Mã", Banded = "Môn", Visible = true, Width = 60, FixedType = 1 }.Add();
            new SYS_GridColumn { QueryName = query, FieldName = "Name", Caption = "Tên", Banded = "Môn", Visible = true }.Add();
            new SYS_GridColumn { QueryName = query, FieldName = "Amount", Caption = "Số tiền", Banded = "Học phí", Visible = true, FormatString = "#,##0" }.Add();
            try
            {
                DgGridControl grid = new DgGridControl();
                DgAdvBandedGridView view = new DgAdvBandedGridView();
                grid.MainView = view;
                grid.DataSource = Data();
                // Naming Amount in SummaryCollection asks for a summary on that column only.
                view.SummaryCollection = "Amount";

                SYS_GridColumnService.InitGridColumn(view, query);

                // The bands follow the stored rows: Môn first, Học phí second.
                Assert.Equal(new[] { "Môn", "Học phí" }, view.Bands.Cast<DevExpress.XtraGrid.Views.BandedGrid.GridBand>().Select(b => b.Caption));
                // FixedType 1 on Code makes the band holding it fixed on the left.
                Assert.Equal(FixedStyle.Left, view.Bands[0].Fixed);
                Assert.Equal(new[] { "Code", "Name" }, view.Bands[0].Columns.Cast<GridColumn>().Select(c => c.FieldName));
                Assert.Equal(60, view.Columns["Code"].Width);
                Assert.Equal("Số tiền", view.Columns["Amount"].Caption);
                // The column named in SummaryCollection gets a Sum; Name, not named there, has
                // none.
                Assert.Equal(SummaryItemType.Sum, view.Columns["Amount"].SummaryItem.SummaryType);
                Assert.Equal(SummaryItemType.None, view.Columns["Name"].SummaryItem.SummaryType);
            }
            finally
            {
                // Removes the three stored rows whatever the outcome.
                DeleteGridColumns(query);
            }
        }
    }
}
