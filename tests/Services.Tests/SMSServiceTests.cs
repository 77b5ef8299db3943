/*
 * Checks the SMS services' cached stock lists. Each saved row must appear in its picker under a
 * leading blank row once HaveNewData is set, and the item list must carry its stock left and feed
 * grid column editors. Rows are saved through the SMS objects, read back through the static Table
 * and InitLookUpEdit members, and removed in finally blocks. AssertPicks takes the reload, table
 * and init steps as delegates, so one check serves every service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Control;
using SMSObject;
using SMSService;
using Xunit;

namespace Services.Tests
{
    /// <summary>The stock lists (areas, item categories, input/output/transfer types, workings,
    /// items) that the stock screens' pickers and grid columns show.</summary>
    public class SMSServiceTests
    {
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Reloads the list, binds a picker to it and picks the saved row by its key.</summary>
        private static void AssertPicks(Action reload, Func<DataTable> table, Action<UGridLookUpEdit> init, object id, string name)
        {
            // reload must raise the service's HaveNewData so that table() returns a rebuilt list.
            // The first column of row 0, the blank row's key, must be DBNull.
            reload();
            Assert.Equal(DBNull.Value, table().Rows[0][0]);
            UGridLookUpEdit lookup = new UGridLookUpEdit();
            init(lookup);
            // Picking by key must show the name. id is the object's key as filled in by Add, or,
            // for workings, as set by the test.
            lookup.EditValue = id;
            Assert.Equal(name, lookup.Text);
        }

        [Fact]
        public void Pickers_ListSavedRowsUnderBlankRow()
        {
            // Each delete is queued only after its Add has passed its assertion. The finally block
            // therefore deletes exactly the rows that were saved, in the order they were added.
            List<Action> cleanup = new List<Action>();
            try
            {
                SMS_Area area = new SMS_Area { AreaCode = Unique("A"), AreaName = Unique("Khu "), IsActived = true, CreatedUser = "test" };
                Assert.True(area.Add(), Convert.ToString(area.ErrorException));
                cleanup.Add(() => area.Delete());
                // The method group converts to Action<UGridLookUpEdit>, so InitLookUpEdit binds to
                // its UGridLookUpEdit overload here.
                AssertPicks(() => SMS_AreaService.HaveNewData = true, () => SMS_AreaService.Table, SMS_AreaService.InitLookUpEdit, area.AreaID, area.AreaName);

                SMS_ItemCategory category = new SMS_ItemCategory { ItemCategoryCode = Unique("C"), ItemCategoryName = Unique("Loại "), IsActived = true, CreatedUser = "test" };
                Assert.True(category.Add(), Convert.ToString(category.ErrorException));
                cleanup.Add(() => category.Delete());
                AssertPicks(() => SMS_ItemCategoryService.HaveNewData = true, () => SMS_ItemCategoryService.Table, SMS_ItemCategoryService.InitLookUpEdit, category.ItemCategoryID, category.ItemCategoryName);

                SMS_InputType inputType = new SMS_InputType { InputTypeCode = Unique("N"), InputTypeName = Unique("Nhập "), IsActived = true, CreatedUser = "test" };
                Assert.True(inputType.Add(), Convert.ToString(inputType.ErrorException));
                cleanup.Add(() => inputType.Delete());
                AssertPicks(() => SMS_InputTypeService.HaveNewData = true, () => SMS_InputTypeService.Table, SMS_InputTypeService.InitLookUpEdit, inputType.InputTypeID, inputType.InputTypeName);

                SMS_OutputType outputType = new SMS_OutputType { OutputTypeCode = Unique("X"), OutputTypeName = Unique("Xuất "), IsActived = true, CreatedUser = "test" };
                Assert.True(outputType.Add(), Convert.ToString(outputType.ErrorException));
                cleanup.Add(() => outputType.Delete());
                AssertPicks(() => SMS_OutputTypeService.HaveNewData = true, () => SMS_OutputTypeService.Table, SMS_OutputTypeService.InitLookUpEdit, outputType.OutputTypeID, outputType.OutputTypeName);

                SMS_TransferType transferType = new SMS_TransferType { TransferTypeCode = Unique("T"), TransferTypeName = Unique("Chuyển "), IsActived = true, CreatedUser = "test" };
                Assert.True(transferType.Add(), Convert.ToString(transferType.ErrorException));
                cleanup.Add(() => transferType.Delete());
                AssertPicks(() => SMS_TransferTypeService.HaveNewData = true, () => SMS_TransferTypeService.Table, SMS_TransferTypeService.InitLookUpEdit, transferType.TransferTypeID, transferType.TransferTypeName);

                // Unlike the other rows, the working's ID is set by the test. It is a random
                // number from 100000 up to 999999 exclusive, so a clash with an existing ID is
                // unlikely but possible.
                SMS_OutputWorking working = new SMS_OutputWorking { OutputWorkingID = new Random().Next(100000, 999999), OutputWorkingCode = Unique("W"), OutputWorkingName = Unique("Việc "), IsActived = true, CreatedUser = "test" };
                Assert.True(working.Add(), Convert.ToString(working.ErrorException));
                cleanup.Add(() => working.Delete());
                AssertPicks(() => SMS_OutputWorkingService.HaveNewData = true, () => SMS_OutputWorkingService.Table, SMS_OutputWorkingService.InitLookUpEdit, working.OutputWorkingID, working.OutputWorkingName);
                // frmOutputVoucher's working box lists the names as plain items.
                DevExpress.XtraEditors.ComboBoxEdit cbx = new DevExpress.XtraEditors.ComboBoxEdit();
                // InitLookUpEdit also has a ComboBoxEdit overload that fills the box's Items with
                // the names. Enumerable.Cast lets Assert.Contains search that non-generic
                // collection.
                SMS_OutputWorkingService.InitLookUpEdit(cbx);
                Assert.Contains(working.OutputWorkingName, System.Linq.Enumerable.Cast<object>(cbx.Properties.Items));
            }
            finally
            {
                // The delegates run in the order they were queued.
                cleanup.ForEach(a => a());
            }
        }

        /// <summary>frmOutputVoucherDetail: the ItemID column shows the item's name, ItemID2 its code,
        /// and the list carries the stock left (inputs less outputs).</summary>
        [Fact]
        public void ItemColumns_ShowNameCodeAndStockLeft()
        {
            // Stock setup: 10 units come in on one input voucher and 3 go out on one output
            // voucher, so the expected stock left is 10 - 3 = 7.
            SMS_Item item = new SMS_Item { ItemCode = Unique("I"), ItemName = Unique("Bút "), IsActived = true, CreatedUser = "test" };
            Assert.True(item.Add(), Convert.ToString(item.ErrorException));
            SMS_InputVoucher input = new SMS_InputVoucher { InputVoucherCode = Unique("PN"), InputDate = DateTime.Today, CreatedUser = "test" };
            Assert.True(input.Add(), Convert.ToString(input.ErrorException));
            SMS_InputVoucherDetail inDetail = new SMS_InputVoucherDetail { InputVoucherID = input.InputVoucherID, ItemID = item.ItemID, Quantity = 10, CreatedUser = "test" };
            Assert.True(inDetail.Add(), Convert.ToString(inDetail.ErrorException));
            SMS_OutputVoucher output = new SMS_OutputVoucher { OutputVoucherCode = Unique("PX"), OutputDate = DateTime.Today, CreatedUser = "test" };
            Assert.True(output.Add(), Convert.ToString(output.ErrorException));
            SMS_OutputVoucherDetail outDetail = new SMS_OutputVoucherDetail { OutputVoucherID = output.OutputVoucherID, ItemID = item.ItemID, Quantity = 3, CreatedUser = "test" };
            Assert.True(outDetail.Add(), Convert.ToString(outDetail.ErrorException));
            try
            {
                SMS_ItemService.HaveNewData = true;
                // The numeric filter selects the item's row; indexing [0] throws if the reload did
                // not bring the item in.
                DataRow row = SMS_ItemService.Table.Select("ItemID = " + item.ItemID)[0];
                Assert.Equal(7m, Convert.ToDecimal(row["InStockQuantity"]));

                // Both columns hold the same item ID. Only the repository editors attached below
                // decide what each column displays.
                DataTable details = new DataTable();
                details.Columns.Add("ItemID", typeof(long));
                details.Columns.Add("ItemID2", typeof(long));
                details.Rows.Add(item.ItemID, item.ItemID);
                DgGridControl grid = new DgGridControl();
                DgGridView view = new DgGridView();
                grid.MainView = view;
                view.Columns.AddVisible("ItemID", "Tên");
                view.Columns.AddVisible("ItemID2", "Mã");
                grid.DataSource = details;
                // Without a display field, the editor shows ItemName. Passing ItemCode makes the
                // second column show the code for the same key.
                SMS_ItemService.InitRepositoryLookUpEdit(view, "ItemID");
                SMS_ItemService.InitRepositoryLookUpEdit(view, "ItemID2", "ItemCode");
                Assert.Equal(item.ItemName, view.GetRowCellDisplayText(0, "ItemID"));
                Assert.Equal(item.ItemCode, view.GetRowCellDisplayText(0, "ItemID2"));
            }
            finally
            {
                // Deletes run in reverse: each detail before its voucher, then both vouchers
                // before the item. The vouchers and the item take an ID and a user name.
                outDetail.Delete();
                output.Delete(output.OutputVoucherID, "test");
                inDetail.Delete();
                input.Delete(input.InputVoucherID, "test");
                item.Delete(item.ItemID, "test");
            }
        }
    }
}
