/*
 * Drives the stock output screens through TestHelpers.Screen against a live database, then checks
 * the rows they saved and the stock left behind. xUnit builds a new instance of the class for each
 * test. The constructor therefore inserts a fresh office, store, unit, item, partner, employee and
 * an input voucher of 10 items, all keyed by one code, and Dispose deletes them again. Each test
 * opens a screen with OpenAndFill and saves it with Save, which answers any message with OK. It
 * then reads the database directly. Stock asks the database function SMS_GetInStock, so a test
 * sees the same stock the program computes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StockManager.Tests
{
    /// <summary>
    /// Đề nghị xuất and Phiếu xuất, opened as the ribbon opens them: an output voucher saved lowers
    /// the stock that an input voucher raised, one that would take the stock below zero is refused
    /// with the short items listed, and an output order is saved with its lines.
    /// </summary>
    public class OutputTests : IDisposable
    {
        /// <summary>
        /// Screen.Unique gives one code that names every master row and the input voucher, so the
        /// rows of this instance can be told from other data.
        /// </summary>
        private readonly string code = Screen.Unique("X");
        /// <summary>
        /// Keys read back by Insert. Dispose deletes these rows by key, and deletes the vouchers
        /// and orders the screens saved by store or item, because their keys are never read.
        /// </summary>
        private readonly long office, store, unit, item, partner, employee, input;

        /// <summary>A store holding 10 of an item, put there by an input voucher of yesterday.</summary>
        public OutputTests()
        {
            Screen.LoginAsAdministrator();
            office = Insert("INSERT INTO SYS_Office (OfficeCode, OfficeName, IsActived) VALUES (@p0, @p1, 1)", code, "Chi nhánh " + code);
            store = Insert("INSERT INTO SMS_Store (StoreCode, StoreName, OfficeID, IsActived) VALUES (@p0, @p1, @p2, 1)", code, "Kho " + code, office);
            unit = Insert("INSERT INTO GEN_Unit (UnitCode, UnitName, IsActived) VALUES (@p0, 'Cái', 1)", code);
            item = Insert("INSERT INTO SMS_Item (ItemCode, ItemName, UnitID, UnitID2, CostPrice, WholePrice, ItemVAT, IsActived, IsDeleted) VALUES (@p0, @p1, @p2, @p2, 8000, 12000, 10, 1, 0)", code, "Bút bi " + code, unit);
            partner = Insert("INSERT INTO CRM_Partner (PartnerCode, PartnerName, PartnerNameEn, PartnerTypeID) VALUES (@p0, @p1, @p1, 1)", code, "Cửa hàng " + code);
            employee = Insert("INSERT INTO HRS_Employee (EmployeeCode, Fullname, IsDeleted) VALUES (@p0, @p1, 0)", code, "Nhân viên " + code);
            // The item's only stock movement. The detail line below puts the 10 in the store that
            // every test starts from.
            input = Insert("INSERT INTO SMS_InputVoucher (InputVoucherCode, InputDate, InputStoreID, IsRealInput, IsDeleted, IsCanceled) VALUES (@p0, NOW() - INTERVAL 1 DAY, @p1, 1, 0, 0)", code, store);
            Insert("INSERT INTO SMS_InputVoucherDetail (InputVoucherID, ItemID, Quantity) VALUES (@p0, @p1, 10)", input, item);
            // Rows put in behind the program's back: its cached lists read them anew.
            SystemService.SYS_OfficeService.HaveNewData = SMSService.SMS_StoreService.HaveNewData = true;
            CRMService.CRM_PartnerService.HaveNewData = TelmeNix.HRS_EmployeeService.HaveNewData = true;
        }

        /// <summary>
        /// Detail rows go before their heads, and every row goes before the master rows it refers
        /// to. Vouchers, orders and their lines are found through the store and item, since the
        /// screens chose their keys.
        /// </summary>
        public void Dispose()
        {
            Screen.Sql("DELETE FROM SMS_OutputVoucherDetail WHERE ItemID = @p0", item);
            Screen.Sql("DELETE FROM SMS_OutputVoucher WHERE OutputStoreID = @p0", store);
            Screen.Sql("DELETE FROM SMS_OutputOrderDetail WHERE ItemID = @p0", item);
            Screen.Sql("DELETE FROM SMS_OutputOrder WHERE OutputOrderStoreID = @p0", store);
            Screen.Sql("DELETE FROM SMS_InputVoucherDetail WHERE InputVoucherID = @p0", input);
            Screen.Sql("DELETE FROM SMS_InputVoucher WHERE InputVoucherID = @p0", input);
            Screen.Sql("DELETE FROM HRS_Employee WHERE EmployeeID = @p0", employee);
            Screen.Sql("DELETE FROM CRM_Partner WHERE PartnerID = @p0", partner);
            Screen.Sql("DELETE FROM SMS_Item WHERE ItemID = @p0", item);
            Screen.Sql("DELETE FROM GEN_Unit WHERE UnitID = @p0", unit);
            Screen.Sql("DELETE FROM SMS_Store WHERE StoreID = @p0", store);
            Screen.Sql("DELETE FROM SYS_Office WHERE OfficeID = @p0", office);
        }

        private static long Insert(string sql, params object[] values)
        {
            // The insert and LAST_INSERT_ID() run in one call, so the value that comes back is the
            // key of the row just inserted. The values fill @p0, @p1 and so on, in order.
            return Convert.ToInt64(Screen.Sql(sql + "; SELECT LAST_INSERT_ID()", values));
        }

        /// <summary>The item's stock in the store.</summary>
        private decimal Stock()
        {
            // Converted to decimal so that it compares exactly with decimal literals such as 10m,
            // 6m and 4m.
            return Convert.ToDecimal(Screen.Sql("SELECT SMS_GetInStock(@p0, @p1, NULL)", store, item));
        }

        /// <summary>
        /// Opens the screen, fills its head (output type 1, the store, the partner, the employee in
        /// the given picker) and adds a line of the item with the quantity, as the item picker and
        /// the grid's editor do.
        /// </summary>
        private Form OpenAndFill(string screen, string userPicker, int quantity)
        {
            Form form = Screen.Open(screen);
            Control.UGridLookUpEdit types = Screen.Get<Control.UGridLookUpEdit>(form, "lookupOutputTypeID");
            // The output type lookup gets its list after the form opens. EditValue is set only
            // after DataSource exists, because before that there would be no row to select.
            Screen.Pump(() => types.DataSource != null);
            types.EditValue = 1;
            // The store picker takes an int, so the long key is narrowed with an unchecked cast.
            Screen.Get<Declaration.UStore>(form, "uStore").StoreID = (int)store;
            Screen.Get<CRMManager.Partner.UPartner>(form, "uPartner").PartnerID = partner;
            Screen.Get<ValneFen.HR.Employee.UEmployee2>(form, userPicker).EmployeeID = employee;
            Screen.Call(form, "AddItem", (object)item);
            // A newly opened screen holds no lines before AddItem, so Rows[0] is taken as the line
            // just added.
            DataRow line = Screen.Table(form).Rows[0];
            line["Quantity"] = quantity;
            // The quantity is written straight into the DataRow, bypassing the grid editor. The
            // test therefore calls the follow-up handlers itself: ProcessRow on the line, then
            // gvData_RowUpdated, so the line and the voucher totals follow the new quantity.
            Screen.Call(form, "ProcessRow", line);
            Screen.Call(form, "gvData_RowUpdated", null, null);
            return form;
        }

        private static List<string> Save(Form form)
        {
            // Answering replies OK to each message box raised during the click and returns the
            // texts of those messages. An empty list means the save showed no message. On success
            // Save and Close disposes the form, which the tests check.
            return Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveAndClose_Click"));
        }

        [Fact]
        public void OutputVoucherSaved_LowersTheStock()
        {
            // Guards the starting point: with 10 in stock, an output of 4 must leave 6.
            Assert.Equal(10m, Stock());
            Form form = OpenAndFill("StockManager.Voucher.Output.frmOutputVoucherDetail", "uOutputUser", 4);
            try
            {
                Assert.Empty(Save(form));
                Assert.True(form.IsDisposed);
                // TotalPaymentMoney 52800 is 4 items at the WholePrice of 12000, which is 48000,
                // plus the item's 10 percent ItemVAT, which is 4800. The query finds the line only
                // if the head was priced that way.
                Assert.Equal(4m, Convert.ToDecimal(Screen.Sql(
                    "SELECT d.Quantity FROM SMS_OutputVoucher v JOIN SMS_OutputVoucherDetail d ON d.OutputVoucherID = v.OutputVoucherID " +
                    "WHERE v.OutputStoreID = @p0 AND v.PartnerID = @p1 AND v.OutputVoucherCode LIKE 'PX%' AND v.TotalPaymentMoney = 52800", store, partner)));
                Assert.Equal(6m, Stock());
            }
            finally { if (!form.IsDisposed) form.Close(); }
        }

        /// <summary>In phiếu saves a new voucher first; a save after it keeps that one voucher.</summary>
        [Fact]
        public void OutputVoucherPrintedThenSaved_IsStoredOnce()
        {
            Form form = OpenAndFill("StockManager.Voucher.Output.frmOutputVoucherDetail", "uOutputUser", 4);
            try
            {
                // Printing a voucher that is not yet saved saves it first. Any report preview the
                // print opened is closed before the second save.
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnPrint_Click")));
                // OpenForms is copied into a list first, because closing a form removes it from
                // Application.OpenForms while that collection is being enumerated.
                foreach (Form preview in new List<Form>(Application.OpenForms.Cast<Form>().Where(f => f is SystemManager.Report.frmReportView))) preview.Close();
                Assert.Empty(Save(form));
                // Exactly one head for the store shows that the second save updated the printed
                // voucher instead of inserting another one. The stock fell by 4 only once.
                Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SMS_OutputVoucher WHERE OutputStoreID = @p0", store)));
                Assert.Equal(6m, Stock());
            }
            finally { if (!form.IsDisposed) form.Close(); }
        }

        [Fact]
        public void OutputBeyondTheStock_IsRefusedWithTheShortItemsShown()
        {
            // 15 is asked against 10 in stock: 10 - 15 = -5, the quantity the short list must
            // show.
            Form form = OpenAndFill("StockManager.Voucher.Output.frmOutputVoucherDetail", "uOutputUser", 15);
            try
            {
                // The refusal raises no message box, so Answering records nothing.
                Assert.Empty(Save(form));
                // The screen stays open on the voucher, listing the item that would go below zero.
                Assert.False(form.IsDisposed);
                Assert.True(Screen.Get<System.Windows.Forms.Control>(form, "pnlInStock").Visible);
                DataRow shortItem = ((DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcInStock").DataSource).Rows[0];
                Assert.Equal(item, Convert.ToInt64(shortItem["ItemID"]));
                Assert.Equal(-5m, Convert.ToDecimal(shortItem["InStockQuantity"]));
                // No head is saved and the stock stays at 10.
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SMS_OutputVoucher WHERE OutputStoreID = @p0", store)));
                Assert.Equal(10m, Stock());
            }
            finally { if (!form.IsDisposed) form.Close(); }
        }

        [Fact]
        public void OutputOrderSaved_WithItsLines()
        {
            // The order screen takes its employee in uOutputOrderUser. The query checks that
            // OutputOrderUser holds that employee and that TotalQuantity equals the line's 3.
            Form form = OpenAndFill("StockManager.Order.Output.frmOutputOrderDetail", "uOutputOrderUser", 3);
            try
            {
                Assert.Empty(Save(form));
                Assert.True(form.IsDisposed);
                Assert.Equal(3m, Convert.ToDecimal(Screen.Sql(
                    "SELECT d.Quantity FROM SMS_OutputOrder o JOIN SMS_OutputOrderDetail d ON d.OutputOrderID = o.OutputOrderID " +
                    "WHERE o.OutputOrderStoreID = @p0 AND o.PartnerID = @p1 AND o.OutputOrderUser = @p2 AND o.OutputOrderCode LIKE 'YCX%' AND o.TotalQuantity = 3",
                    store, partner, employee)));
                // An order moves no stock.
                Assert.Equal(10m, Stock());
            }
            finally { if (!form.IsDisposed) form.Close(); }
        }
    }
}
