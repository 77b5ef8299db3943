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
        private static DataRow AddNewItem(Form screen, string p, bool priceTypedAfterTab = false)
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
                    if (priceTypedAfterTab)
                    {
                        // The user's keys: Tab from ĐVT into Giá nhập, which shows 0, then 3000.
                        Screen.Get<Control.UGridLookUpEdit>(dialog, "lookupUnitID").gridLookupValue.Focus();
                        Type(dialog, "\t3000");
                    }
                    else Screen.Set(dialog, "txtInputPrice", 3000m);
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

        /// <summary>Keys typed as a user's, each to the control that has the focus: down, character, up (Tab moves the focus).</summary>
        private static void Type(Form form, string keys)
        {
            foreach (char k in keys)
            {
                Keys key = k == '\t' ? Keys.Tab : (Keys)char.ToUpperInvariant(k);
                System.Windows.Forms.Control target = Focused(form);
                Message down = Message.Create(target.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)key, IntPtr.Zero);
                if (!target.PreProcessMessage(ref down))
                {
                    Screen.Call(target, "WndProc", down);
                    Screen.Call(target, "WndProc", Message.Create(target.Handle, 0x102 /* WM_CHAR */, (IntPtr)k, IntPtr.Zero));
                }
                // The key comes up in the control that has the focus now: after Tab, the next one.
                target = Focused(form);
                Screen.Call(target, "WndProc", Message.Create(target.Handle, 0x101 /* WM_KEYUP */, (IntPtr)key, IntPtr.Zero));
            }
            Screen.Pump(100);
        }

        private static System.Windows.Forms.Control Focused(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
                if (child.ContainsFocus) return child.Focused ? child : Focused(child);
            return parent;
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

        /// <summary>Giá nhập entered with Tab: the price typed replaces the 0 it shows (not 30000).</summary>
        [Fact]
        public void NewItem_PriceTypedAfterTabIsStored()
        {
            string p = Screen.Unique("T");
            Form screen = null;
            try
            {
                screen = Screen.Open("StockManager.Voucher.Input.frmInputVoucherDetail");
                AddNewItem(screen, p, true);
                Assert.Equal(3000m, Convert.ToDecimal(Screen.Sql("SELECT InputPrice FROM SMS_Item WHERE ItemCode = @p0", p)));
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

        /// <summary>Thêm hàng mới with only spaces typed in Tên hàng hóa: refused, no item without a name.</summary>
        [Fact]
        public void NewItem_NameOfSpacesIsRefused()
        {
            string p = Screen.Unique("T");
            Item.frmItemSimple dialog = new Item.frmItemSimple();
            try
            {
                Screen.Open(dialog);
                Screen.Pump(() => Screen.Get<Control.UGridLookUpEdit>(dialog, "lookupItemGroupID").DataSource != null);
                Screen.Set(dialog, "txtItemCode", p);
                Screen.Set(dialog, "txtItemName", "   ");
                Screen.Set(dialog, "lookupItemGroupID", Convert.ToInt32(Screen.Sql("SELECT ItemGroupID FROM SMS_ItemGroup WHERE ItemGroupCode = '000001'")));
                Screen.Set(dialog, "lookupUnitID", Convert.ToInt32(Screen.Sql("SELECT UnitID FROM GEN_Unit WHERE UnitCode = 'CAI'")));
                Assert.Contains("Bạn phải nhập tên hàng!", Screen.Answering(DialogResult.OK, () => Screen.Click(dialog, "btnSave_Click")));
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SMS_Item WHERE ItemCode = @p0", p)));
            }
            finally { if (dialog.Visible) dialog.Close(); Screen.Sql("DELETE FROM SMS_Item WHERE ItemCode = @p0", p); }
        }
    }
}
