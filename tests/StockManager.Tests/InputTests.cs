/*
 * Drives the input voucher and input order screens through their own handlers against a live
 * database, checking what a save writes and how the stock of the seeded store changes. Each
 * database test makes its own employee, supplier and item under a unique code prefix, fills the
 * header, picks the item through the selection dialog and types a quantity and price before saving
 * and querying the tables. The finally block closes the screen and deletes whatever carries the
 * prefix. Modal dialogs are answered by a polling timer in Answer, and two tests exercise list
 * controls on in-memory tables only.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StockManager.Tests
{
    /// <summary>
    /// Đề nghị nhập and Phiếu nhập, opened as the ribbon opens them: an input voucher saved with
    /// its items (picked in Chọn hàng hóa, one unit's serial typed in Số seri) raises the stock of
    /// its store; an input order is saved with its lines; a voucher without items is refused.
    /// </summary>
    public class InputTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the administrator login runs before each
        /// one.
        /// </summary>
        public InputTests() { Screen.LoginAsAdministrator(); }

        /// <summary>
        /// Read from the database on every use; the store is found by the seeded code 'KHO01', and
        /// the same ID is passed to the header, the stock function and the order query.
        /// </summary>
        private static int Store { get { return Convert.ToInt32(Screen.Sql("SELECT StoreID FROM SMS_Store WHERE StoreCode = 'KHO01'")); } }

        /// <summary>An employee, a supplier and an item (of the seeded group and unit), coded p.</summary>
        private static void Make(string p, out long employee, out long partner, out long item)
        {
            // The single statement inserts and then returns LAST_INSERT_ID() from the same
            // connection, which is the new row's key; @p0 fills both the code and the last name.
            employee = Convert.ToInt64(Screen.Sql("INSERT INTO HRS_Employee (EmployeeCode, FirstName, LastName, Fullname) VALUES (@p0, 'Lê Văn', @p0, CONCAT('Lê Văn ', @p0)); SELECT LAST_INSERT_ID()", p));
            partner = Convert.ToInt64(Screen.Sql("INSERT INTO CRM_Partner (PartnerCode, PartnerName, PartnerTypeID, IsActived) VALUES (@p0, CONCAT('Công ty ', @p0), 1, 1); SELECT LAST_INSERT_ID()", p));
            // The item code and barcode are both p; group and unit come from seeded codes, and the
            // 'CAI' unit is what the first test later reads back as the line's unit name.
            item = Convert.ToInt64(Screen.Sql("INSERT INTO SMS_Item (ItemCode, Barcode, ItemName, ItemGroupID, UnitID, InputPrice, RetailPrice, WholePrice, MinInStock, MaxInStock, IsActived) " +
                "VALUES (@p0, @p0, CONCAT('Giấy in ', @p0), (SELECT ItemGroupID FROM SMS_ItemGroup WHERE ItemGroupCode = '000001'), (SELECT UnitID FROM GEN_Unit WHERE UnitCode = 'CAI'), 50000, 60000, 55000, 0, 100, 1); SELECT LAST_INSERT_ID()", p));
            // Both flags are raised after all three inserts, and every test calls Make before it
            // opens its screen.
            SMSService.SMS_ItemService.HaveNewData = CRMService.CRM_PartnerService.HaveNewData = true;
        }

        /// <summary>
        /// Deletes children before parents: serials, then vouchers and orders with their details,
        /// then the item those rows point to, then partner and employee.
        /// </summary>
        private static void Clean(string p)
        {
            // Everything a test makes is coded with p, so a prefix match reaches all of it;
            // vouchers and orders are found only through a detail line for a prefixed item.
            string like = p + "%";
            Screen.Sql("DELETE s FROM SMS_InputVoucherDetailSeri s JOIN SMS_Item i ON i.ItemID = s.ItemID WHERE i.ItemCode LIKE @p0", like);
            Screen.Sql("DELETE v, d FROM SMS_InputVoucher v JOIN SMS_InputVoucherDetail d ON d.InputVoucherID = v.InputVoucherID JOIN SMS_Item i ON i.ItemID = d.ItemID WHERE i.ItemCode LIKE @p0", like);
            Screen.Sql("DELETE o, d FROM SMS_InputOrder o JOIN SMS_InputOrderDetail d ON d.InputOrderID = o.InputOrderID JOIN SMS_Item i ON i.ItemID = d.ItemID WHERE i.ItemCode LIKE @p0", like);
            Screen.Sql("DELETE FROM SMS_Item WHERE ItemCode LIKE @p0", like);
            Screen.Sql("DELETE FROM CRM_Partner WHERE PartnerCode LIKE @p0", like);
            Screen.Sql("DELETE FROM HRS_Employee WHERE EmployeeCode LIKE @p0", like);
        }

        /// <summary>Runs the action while a timer answers the dialog of type T once it is shown.</summary>
        private static void Answer<T>(Action<T> answer, Action open) where T : Form
        {
            // Holds an exception thrown inside the tick so it can be rethrown on the caller's side
            // once open returns.
            Exception fault = null;
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, which a
            // modal dialog opened by open does, so the answer runs while open is still blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form of type T counts; any visible form of that type is taken, so
                // no other dialog of the same type should be showing.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopped before answering so a later tick cannot answer the same dialog twice.
                timer.Stop();
                try { answer(form); }
                catch (Exception ex) { fault = ex; }
                finally { if (form.Visible) form.Close(); }
            };
            // Started before open because open does not return until the dialog closes.
            timer.Start();
            // The timer is stopped and disposed even when open throws; if the dialog never shows,
            // the timer just polls until open returns.
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
            // A failed answer is wrapped with the original as inner exception, so an assert inside
            // the dialog still fails the test.
            if (fault != null) throw new Exception("The dialog could not be answered.", fault);
        }

        /// <summary>Thêm hàng (the grid's menu): the item ticked in Chọn hàng hóa becomes a line.</summary>
        private static DataRow PickItem(Form screen, long item)
        {
            // The grid's add-item menu opens Chọn hàng hóa; its list grid is reached through the
            // uItemList control.
            Answer<Declaration.frmItemSelect>(dialog =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(Screen.Get(dialog, "uItemList"), "gvData");
                // Waits for the list to load; with no rows the loop below would tick nothing.
                Screen.Pump(() => view.RowCount > 0);
                // Every row whose ItemID matches is ticked before the Chọn button closes the
                // dialog.
                for (int i = 0; i < view.RowCount; i++)
                    if (Convert.ToInt64(view.GetRowCellValue(i, "ItemID")) == item) view.SetRowCellValue(i, "IsSelected", true);
                dialog.Controls.OfType<Button>().First(b => b.Text == "Chọn").PerformClick();
            }, () => Screen.Click(screen, "mnuItemAdd_Click"));
            // Deleted rows are skipped because reading a field of a deleted DataRow throws; Single
            // fails if the item became no line or more than one.
            return Screen.Table(screen).Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted && Convert.ToInt64(r["ItemID"]) == item);
        }

        /// <summary>Số seri: a click on the line's serial cell opens its serial dialog, answered by the action.</summary>
        private static void Serials(Form screen, DataRow line, Action<Voucher.Input.frmInputVoucherDetailSeri> answer)
        {
            // The row handle is found by matching the DataRow itself, and Single fails if the line
            // is not shown in the grid.
            Control.DgGridView grid = Screen.Get<Control.DgGridView>(screen, "gvData");
            int handle = Enumerable.Range(0, grid.RowCount).Single(i => grid.GetDataRow(i) == line);
            // The click handler is called directly with a single left click on the SeriText
            // column, the cell that opens the serial dialog.
            Answer(answer, () => Screen.Call(screen, "gvData_RowCellClick", grid, new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), handle, grid.Columns["SeriText"], null)));
        }

        /// <summary>A quantity and price typed on a line, which the grid works into its money and the totals.</summary>
        private static void Type(Form screen, DataRow line, int quantity, decimal price)
        {
            // Values go straight into the DataRow, not through a grid editor, so the screen's own
            // steps are called next.
            line["Quantity"] = quantity;
            line["InputPrice"] = price;
            // ProcessRow comes before TotalDetail so the totals sum the line's updated money; 3 at
            // 50000 is the 150000 the first test reads back.
            Screen.Call(screen, "ProcessRow", line);
            Screen.Call(screen, "TotalDetail");
        }

        /// <summary>In phiếu: the screen's layout opens in the print preview.</summary>
        private static void Print(Form screen, string title)
        {
            // An empty result means the print raised no message.
            Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(screen, "btnPrint_Click")));
            // Single requires exactly one preview open; it is closed afterwards so the next print
            // finds only its own.
            Form preview = Application.OpenForms.Cast<Form>().Single(f => f is SystemManager.Report.frmReportView);
            Assert.Equal(title, preview.Text);
            preview.Close();
        }

        /// <summary>
        /// Fills the header as a user would; user names the employee control, which differs between
        /// the voucher and order screens.
        /// </summary>
        private static void Header(Form screen, long employee, long partner, string user)
        {
            // Waits for the input type lookup to get its data before the 'NM' type is set on it.
            Screen.Pump(() => Screen.Get<Control.UGridLookUpEdit>(screen, "lookupInputTypeID").DataSource != null);
            Screen.Set(screen, "lookupInputTypeID", Convert.ToInt32(Screen.Sql("SELECT InputTypeID FROM SMS_InputType WHERE InputTypeCode = 'NM'")));
            Screen.Get<ValneFen.HR.Employee.UEmployee2>(screen, user).EmployeeID = employee;
            Screen.Get<Declaration.UStore>(screen, "uStore").StoreID = Store;
            Screen.Get<CRMManager.Partner.UPartner>(screen, "uPartner").PartnerID = partner;
        }

        [Fact]
        public void InputVoucherSavedWithItsItems_RaisesTheStock()
        {
            // The unique prefix keeps this test's rows apart from those of other tests and runs.
            string p = Screen.Unique("T");
            // Null until opened, so the finally block's ?. still works if Make or Open fails.
            Form screen = null;
            try
            {
                Make(p, out long employee, out long partner, out long item);
                screen = Screen.Open("StockManager.Voucher.Input.frmInputVoucherDetail");
                Header(screen, employee, partner, "uInputUser");
                Screen.Set(screen, "txtInputVoucherCode", p);
                DataRow line = PickItem(screen, item);
                Type(screen, line, 3, 50000);
                // The unit comes from the 'CAI' unit given to the item in Make.
                Assert.Equal("Cái", line["UnitName"]);

                // Số seri: the first of the line's three units gets a serial number.
                Serials(screen, line, dialog =>
                {
                    // The dialog table holds one row per unit of the line, so quantity 3 gives
                    // three rows.
                    DataRow[] units = dialog.DataTable.Select("IsDeleted = 0 and ItemID = " + item);
                    Assert.Equal(3, units.Length);
                    units[0]["Seri"] = p + "S1";
                    units[0]["Quantity"] = 1;
                });
                Assert.Equal(p + "S1", line["SeriText"]);
                // Before the save, editing the line leaves the stock function at zero.
                Assert.Equal(0m, Convert.ToDecimal(Screen.Sql("SELECT SMS_GetInStock(@p0, @p1, NULL)", Store, item)));

                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(screen, "btnSave_Click")));

                // The voucher is located by its header values and totals: quantity 3 and 3 × 50000
                // = 150000.
                long voucher = Convert.ToInt64(Screen.Sql("SELECT InputVoucherID FROM SMS_InputVoucher WHERE InputVoucherCode = @p0 AND PartnerID = @p1 AND InputUser = @p2 AND TotalQuantity = 3 AND TotalGoodMoney = 150000", p, partner, employee));
                Assert.Equal(3m, Convert.ToDecimal(Screen.Sql("SELECT Quantity FROM SMS_InputVoucherDetail WHERE InputVoucherID = @p0 AND ItemID = @p1", voucher, item)));
                // Only the unit given a serial is stored, with quantity 1.
                Assert.Equal(p + "S1", Screen.Sql("SELECT Seri FROM SMS_InputVoucherDetailSeri WHERE InputVoucherID = @p0 AND ItemID = @p1 AND Quantity = 1", voucher, item));
                // After the save the stock rises by the line's 3.
                Assert.Equal(3m, Convert.ToDecimal(Screen.Sql("SELECT SMS_GetInStock(@p0, @p1, NULL)", Store, item)));

                // The saved voucher opens again with its line and serial.
                Screen.Call(screen, "LoadData", (long?)voucher);
                DataRow again = Screen.Table(screen).Rows[0];
                Assert.Equal(item, Convert.ToInt64(again["ItemID"]));
                Assert.Equal(p + "S1", again["SeriText"]);
                Print(screen, "PHIẾU NHẬP KHO");
                // Printing the reloaded voucher leaves the stock at 3.
                Assert.Equal(3m, Convert.ToDecimal(Screen.Sql("SELECT SMS_GetInStock(@p0, @p1, NULL)", Store, item)));
            }
            finally { screen?.Close(); Clean(p); }
        }

        [Fact]
        public void InputOrderSavedWithItsLines()
        {
            string p = Screen.Unique("T");
            Form screen = null;
            try
            {
                Make(p, out long employee, out long partner, out long item);
                screen = Screen.Open("StockManager.Order.Input.frmInputOrderDetail");
                Header(screen, employee, partner, "uInputOrderUser");
                Screen.Set(screen, "txtInputOrderCode", p);
                // 4 × 20000 gives the 80000 GoodMoney checked after the save.
                Type(screen, PickItem(screen, item), 4, 20000);

                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(screen, "btnSave_Click")));

                // The order must carry the header's partner, employee and store.
                long order = Convert.ToInt64(Screen.Sql("SELECT InputOrderID FROM SMS_InputOrder WHERE InputOrderCode = @p0 AND PartnerID = @p1 AND InputOrderUser = @p2 AND InputOrderStoreID = @p3", p, partner, employee, Store));
                Assert.Equal(80000m, Convert.ToDecimal(Screen.Sql("SELECT GoodMoney FROM SMS_InputOrderDetail WHERE InputOrderID = @p0 AND ItemID = @p1 AND Quantity = 4", order, item)));
                // An order brings in nothing until a voucher receives it.
                Assert.Equal(0m, Convert.ToDecimal(Screen.Sql("SELECT SMS_GetInStock(@p0, @p1, NULL)", Store, item)));
                // The saved order is reloaded before printing so the preview shows it.
                Screen.Call(screen, "LoadData", (long?)order);
                Print(screen, "PHIẾU ĐỀ NGHỊ NHẬP");
            }
            finally { screen?.Close(); Clean(p); }
        }

        /// <summary>Lowering a line twice, saving each time, keeps as many serials as the line's quantity.</summary>
        [Fact]
        public void InputVoucherLineLoweredTwice_KeepsOneSerialPerUnit()
        {
            string p = Screen.Unique("T");
            Form screen = null;
            try
            {
                Make(p, out long employee, out long partner, out long item);
                screen = Screen.Open("StockManager.Voucher.Input.frmInputVoucherDetail");
                Header(screen, employee, partner, "uInputUser");
                Screen.Set(screen, "txtInputVoucherCode", p);
                DataRow line = PickItem(screen, item);
                Type(screen, line, 3, 50000);
                Serials(screen, line, dialog =>
                {
                    DataRow[] units = dialog.DataTable.Select("IsDeleted = 0 and ItemID = " + item);
                    // All three units get serials S0, S1 and S2, one unit each.
                    for (int i = 0; i < units.Length; i++) { units[i]["Seri"] = p + "S" + i; units[i]["Quantity"] = 1; }
                });

                // The line is lowered to 2, printed, lowered to 1 and saved; the print between the
                // lowerings is the first of the saves the summary speaks of.
                Type(screen, line, 2, 50000);
                Print(screen, "PHIẾU NHẬP KHO");
                Type(screen, line, 1, 50000);
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(screen, "btnSave_Click")));

                long voucher = Convert.ToInt64(Screen.Sql("SELECT InputVoucherID FROM SMS_InputVoucher WHERE InputVoucherCode = @p0", p));
                // Three serials were entered, yet only one may remain for quantity 1.
                Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SMS_InputVoucherDetailSeri WHERE InputVoucherID = @p0 AND ItemID = @p1", voucher, item)));
            }
            finally { screen?.Close(); Clean(p); }
        }

        /// <summary>In phiếu saves a new order first; a save after it keeps that one order.</summary>
        [Fact]
        public void InputOrderPrintedThenSaved_IsStoredOnce()
        {
            string p = Screen.Unique("T");
            Form screen = null;
            try
            {
                Make(p, out long employee, out long partner, out long item);
                screen = Screen.Open("StockManager.Order.Input.frmInputOrderDetail");
                Header(screen, employee, partner, "uInputOrderUser");
                Screen.Set(screen, "txtInputOrderCode", p);
                Type(screen, PickItem(screen, item), 4, 20000);

                // Printing first is the save the summary names; the explicit save afterwards must
                // update that order, not add a second one.
                Print(screen, "PHIẾU ĐỀ NGHỊ NHẬP");
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(screen, "btnSave_Click")));

                // Exactly one order and one line of quantity 4 carry this code.
                Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SMS_InputOrder WHERE InputOrderCode = @p0", p)));
                Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SMS_InputOrderDetail d JOIN SMS_InputOrder o ON o.InputOrderID = d.InputOrderID WHERE o.InputOrderCode = @p0 AND d.ItemID = @p1 AND d.Quantity = 4", p, item)));
            }
            finally { screen?.Close(); Clean(p); Screen.Sql("DELETE FROM SMS_InputOrder WHERE InputOrderCode = @p0", p); }
        }

        /// <summary>Chọn hàng hóa with several picks: the ticked items' names come with their IDs, read again after another tick.</summary>
        [Fact]
        public void ItemList_GivesTheNamesOfTheTickedItems()
        {
            // An in-memory table only; no database or screen is involved.
            DataTable items = new DataTable();
            items.Columns.Add("ItemID", typeof(long));
            items.Columns.Add("ItemName");
            items.Columns.Add("IsSelected", typeof(bool));
            items.Rows.Add(1L, "Giấy in", true);
            items.Rows.Add(2L, "Bút bi", false);
            items.Rows.Add(3L, "Mực in", true);
            // Data is set before LoadData, with multiple selection switched on.
            Declaration.UItemList list = new Declaration.UItemList { ISMultiSelect = true, Data = items };
            list.LoadData();
            // Names of ticked rows, joined by commas without spaces, in row order.
            Assert.Equal("Giấy in,Mực in", list.ListCaptionSelected);
            items.Rows[1]["IsSelected"] = true;
            // Ticking the middle row changes the caption without another LoadData, and it lands in
            // table order, not tick order.
            Assert.Equal("Giấy in,Bút bi,Mực in", list.ListCaptionSelected);
        }

        /// <summary>The input order list with several picks: the ticked orders' codes come with their IDs.</summary>
        [Fact]
        public void InputOrderList_GivesTheCodesOfTheTickedOrders()
        {
            DataTable orders = new DataTable();
            orders.Columns.Add("InputOrderID", typeof(long));
            orders.Columns.Add("InputOrderCode");
            orders.Columns.Add("IsSelected", typeof(bool));
            orders.Rows.Add(5L, "DN05", true);
            orders.Rows.Add(9L, "DN09", true);
            Order.Input.UInputOrderList list = new Order.Input.UInputOrderList { ISMultiSelect = true, Data = orders };
            list.LoadData();
            // IDs and codes of both ticked rows, joined by commas in row order.
            Assert.Equal("5,9", list.ListIDSelected);
            Assert.Equal("DN05,DN09", list.ListCaptionSelected);
        }

        [Fact]
        public void InputVoucherWithoutItems_IsRefused()
        {
            string p = Screen.Unique("T");
            Form screen = null;
            try
            {
                Make(p, out long employee, out long partner, out long item);
                screen = Screen.Open("StockManager.Voucher.Input.frmInputVoucherDetail");
                Header(screen, employee, partner, "uInputUser");
                Screen.Set(screen, "txtInputVoucherCode", p);

                // The save is answered with exactly this one message and nothing else.
                Assert.Equal(new[] { "Phiếu chưa có vật tư, vui lòng thêm vật tư vào lưới!" },
                    Screen.Answering(DialogResult.OK, () => Screen.Click(screen, "btnSave_Click")));
                // A null result shows no voucher with this code was written.
                Assert.Null(Screen.Sql("SELECT InputVoucherID FROM SMS_InputVoucher WHERE InputVoucherCode = @p0", p));
            }
            finally { screen?.Close(); Clean(p); }
        }
    }
}
