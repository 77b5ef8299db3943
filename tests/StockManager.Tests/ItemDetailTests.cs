/*
 * Checks that the item detail form saves an item whose second unit has its conversion ratio
 * cleared, with 0 stored for the empty field. The test inserts its own unit and category under one
 * unique code, fills the form through the Screen helpers, clicks save and reads the saved row back
 * with SQL. The finally block deletes every row by that code, whether the assertions pass or fail.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StockManager.Tests
{
    /// <summary>Hàng hoá (frmItemDetail): an item typed in it is saved.</summary>
    public class ItemDetailTests
    {
        public ItemDetailTests() { Screen.LoginAsAdministrator(); }

        /// <summary>
        /// A second unit chosen and its Hệ số quy đổi cleared: the item is saved, with the ratio 0
        /// that an empty ratio field stands for.
        /// </summary>
        [Fact]
        public void NewItem_SecondUnitWithTheRatioClearedIsSaved()
        {
            string p = Screen.Unique("T");
            try
            {
                // LAST_INSERT_ID() in the same batch returns the new unit's generated key, which
                // lookupUnitID2 is later set to.
                int box = Convert.ToInt32(Screen.Sql("INSERT INTO GEN_Unit (UnitCode, UnitName, IsActived) VALUES (@p0, 'Hộp', 1); SELECT LAST_INSERT_ID()", p));
                int category = Convert.ToInt32(Screen.Sql("INSERT INTO SMS_ItemCategory (ItemCategoryCode, ItemCategoryName, IsActived) VALUES (@p0, 'Văn phòng phẩm', 1); SELECT LAST_INSERT_ID()", p));
                // Both HaveNewData flags are raised before the form is opened, after the new unit
                // and category exist, since the form fills its lookups as it opens.
                GeneralService.GEN_UnitService.HaveNewData = SMSService.SMS_ItemCategoryService.HaveNewData = true;
                Item.frmItemDetail form = Screen.Open(new Item.frmItemDetail());
                // Setting lookupUnitID2 before its list is bound would leave nothing to pick box
                // from, so the test pumps messages until the data source is there.
                Screen.Pump(() => Screen.Get<Control.UGridLookUpEdit>(form, "lookupUnitID2").DataSource != null);
                Screen.Set(form, "txtItemCode", p);
                Screen.Set(form, "txtItemName", "Bút bi " + p);
                Declaration.UItemGroup group = Screen.Get<Declaration.UItemGroup>(form, "uItemGroup1");
                group.ItemGroupID = Convert.ToInt32(Screen.Sql("SELECT ItemGroupID FROM SMS_ItemGroup WHERE ItemGroupCode = '000001'"));
                group.ItemCategoryID = category;
                Screen.Set(form, "lookupUnitID", Convert.ToInt32(Screen.Sql("SELECT UnitID FROM GEN_Unit WHERE UnitCode = 'CAI'")));
                Screen.Set(form, "lookupUnitID2", box);
                // An empty string, not 0, matches what a user leaves after clearing the box; the
                // last query expects 0m in UnitRatio2 for it.
                Screen.Set(form, "txtUnitRatio", "");
                // Answering answers any message box with OK and returns their texts. The assertion
                // wants none, so a refusal of the cleared ratio fails here rather than in the
                // query.
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                // The form may already have closed itself after saving, so it is closed only when
                // it is still visible.
                if (form.Visible) form.Close();
                Assert.Equal(0m, Convert.ToDecimal(Screen.Sql("SELECT UnitRatio2 FROM SMS_Item WHERE ItemCode = @p0 AND UnitID2 = @p1", p, box)));
            }
            finally
            {
                Screen.Sql("DELETE FROM SMS_Item WHERE ItemCode = @p0", p);
                Screen.Sql("DELETE FROM GEN_Unit WHERE UnitCode = @p0", p);
                Screen.Sql("DELETE FROM SMS_ItemCategory WHERE ItemCategoryCode = @p0", p);
            }
        }
    }
}
