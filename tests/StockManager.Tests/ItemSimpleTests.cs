using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StockManager.Tests
{
    /// <summary>
    /// Thêm hàng mới (frmItemSimple), opened from Phiếu nhập as the user opens it: the item typed
    /// in it is saved and becomes a line of the voucher, empty or with a line already.
    /// </summary>
    public class ItemSimpleTests
    {
        public ItemSimpleTests() { Screen.LoginAsAdministrator(); }

        /// <summary>Thêm hàng mới: the item coded p typed in the dialog and saved; its line on the voucher.</summary>
        private static DataRow AddNewItem(Form screen, string p)
        {
            Exception fault = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Item.frmItemSimple dialog = Application.OpenForms.OfType<Item.frmItemSimple>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                try
                {
                    Screen.Pump(() => Screen.Get<Control.UGridLookUpEdit>(dialog, "lookupItemGroupID").DataSource != null);
                    Screen.Set(dialog, "txtItemCode", p);
                    Screen.Set(dialog, "txtItemName", "Bút bi " + p);
                    Screen.Set(dialog, "lookupItemGroupID", Convert.ToInt32(Screen.Sql("SELECT ItemGroupID FROM SMS_ItemGroup WHERE ItemGroupCode = '000001'")));
                    Screen.Set(dialog, "lookupUnitID", Convert.ToInt32(Screen.Sql("SELECT UnitID FROM GEN_Unit WHERE UnitCode = 'CAI'")));
                    Screen.Set(dialog, "txtInputPrice", 3000m);
                    Screen.Set(dialog, "txtWholePrice", 3500m);
                    Screen.Set(dialog, "txtRetailPrice", 4000m);
                    Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(dialog, "btnSave_Click")));
                }
                catch (Exception ex) { fault = ex; }
                finally { if (dialog.Visible) dialog.Close(); }
            };
            timer.Start();
            try { Screen.Click(screen, "btnAddNewItem_Click"); } finally { timer.Stop(); timer.Dispose(); }
            if (fault != null) throw new Exception("Thêm hàng mới could not be answered.", fault);

            long item = Convert.ToInt64(Screen.Sql("SELECT ItemID FROM SMS_Item WHERE ItemCode = @p0 AND ItemName = @p1", p, "Bút bi " + p));
            return Screen.Table(screen).Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted && Convert.ToInt64(r["ItemID"]) == item);
        }

        [Fact]
        public void NewItem_SavedAndPickedIntoTheVoucher()
        {
            string p = Screen.Unique("T");
            Form screen = null;
            try
            {
                screen = Screen.Open("StockManager.Voucher.Input.frmInputVoucherDetail");
                Assert.Equal("Cái", AddNewItem(screen, p)["UnitName"]);
            }
            finally { screen?.Close(); Screen.Sql("DELETE FROM SMS_Item WHERE ItemCode = @p0", p); }
        }

        /// <summary>On a voucher that has a line, the grid takes the new item as its second line.</summary>
        [Fact]
        public void NewItem_PickedIntoAVoucherThatHasALine()
        {
            string p = Screen.Unique("T");
            Form screen = null;
            try
            {
                screen = Screen.Open("StockManager.Voucher.Input.frmInputVoucherDetail");
                AddNewItem(screen, p + "A");
                AddNewItem(screen, p + "B");
                Assert.Equal(2, Screen.Get<Control.DgGridView>(screen, "gvData").RowCount);
            }
            finally { screen?.Close(); Screen.Sql("DELETE FROM SMS_Item WHERE ItemCode LIKE @p0", p + "%"); }
        }
    }
}
