using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

// Mono can crash when test classes load assemblies on parallel threads, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Control.Tests
{
    public class ControlTests
    {
        private static DataTable Table()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("ID", typeof(int));
            dtb.Columns.Add("Name", typeof(string));
            dtb.Columns.Add("IsActived", typeof(bool));
            dtb.Columns.Add("IsDefault", typeof(bool));
            dtb.Rows.Add(1, "Toán", true, false);
            dtb.Rows.Add(2, "Văn", true, true);
            dtb.Rows.Add(3, "Sử", false, false);
            return dtb;
        }

        [Fact]
        public void LookUpTakesTheDefaultRowAndHidesInactiveRows()
        {
            DgLookUpEdit lookup = new DgLookUpEdit();
            DataTable dtb = Table();
            lookup.InitData(dtb, "[Chọn]", "ID", "Name");

            Assert.Equal(2, lookup.EditValueInt32);
            Assert.Equal("Văn", lookup.Text);
            Assert.Equal(2, dtb.DefaultView.Count);

            lookup.EditValue = 3;
            Assert.Equal("Sử", lookup.Text);
            Assert.Equal(3, dtb.DefaultView.Count);
        }

        [Fact]
        public void GridSearchFocusesTheRowAndAnswersItsValues()
        {
            DgGridControl grid = new DgGridControl();
            DgGridView view = new DgGridView();
            grid.MainView = view;
            grid.DataSource = Table();

            Assert.Equal(3, view.RowCount);
            int row = view.SearchAndSelectRow("Name", "sử");

            Assert.Equal(2, row);
            Assert.Equal(2, view.FocusedRowHandle);
            Assert.Equal(3, view.GetFocusedRowCellValue("ID"));
            Assert.Equal(new[] { 2 }, view.GetSelectedRows());
        }
    }
}
