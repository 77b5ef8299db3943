/*
 * Checks that permissions ticked with simulated mouse clicks in the role screen's permission tree
 * are saved for the role. The test inserts a category with two groups, three permissions and an
 * empty role. It opens that role for editing, clicks cells of the grid inside the tree and saves.
 * The role's stored permissions must then be exactly the three. Cleanup deletes children before
 * parents.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace SystemManager.Tests
{
    /// <summary>Khối quyền (SystemManager.frmRole): permissions ticked with the mouse in the role's tree are saved.</summary>
    public class PermissionTickTests
    {
        /// <summary>A mouse click (down, up, click) in the middle of a cell of the tree's grid.</summary>
        private static void ClickCell(DataGridView grid, string keyField, string key, string field)
        {
            // Finds the row whose key column, matched by `DataPropertyName`, holds `key`. `First`
            // throws if no row or column matches.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == keyField).Index].Value) == key).Index;
            Screen.ClickCell(grid, row, field);
        }

        [Fact]
        public void TickedGroupAndPermissionAreSavedWithTheRole()
        {
            Screen.LoginAsAdministrator();
            string key = Screen.Unique("K");
            // Order 0: the category comes first in the tree, above the seeded catalogue, in the grid's view.
            Screen.Sql("INSERT INTO SYS_PermissionCategory VALUES (@p0, @p1, 0)", key, "Nhóm " + key);
            // Both groups belong to the new category, because `@p2` is reused. Group G has order 1
            // and group H has order 2.
            Screen.Sql("INSERT INTO SYS_PermissionGroup VALUES (@p0, @p1, @p2, 1), (@p3, @p4, @p2, 2)", key + "G", "Chức năng " + key, key, key + "H", "Khác " + key);
            // A and B go under group G (`@p2`) and Q under group H (`@p4`). A tick on G's row
            // should therefore cover only A and B.
            Screen.Sql("INSERT INTO SYS_Permission (PermissionID, PermissionName, PermissionGroupID, IsActived) VALUES (@p0, 'Xem', @p2, 1), (@p1, 'Sửa', @p2, 1), (@p3, 'In', @p4, 1)",
                key + "_A", key + "_B", key + "G", key + "_Q", key + "H");
            Screen.Sql("INSERT INTO SYS_Role (RoleName, IsActived) VALUES (@p0, 1)", key);
            // `Screen.Sql` returns the single value selected here, which is the new role's
            // identity.
            int roleID = Convert.ToInt32(Screen.Sql("SELECT RoleID FROM SYS_Role WHERE RoleName = @p0", key));
            Form form = Screen.Open("SystemManager.frmRole");
            try
            {
                Control.DgGridView gv = Screen.Get<Control.DgGridView>(form, "gvData");
                // The role must be focused before `btnEdit_Click`, which opens the focused row.
                gv.FocusedRowHandle = gv.SearchRow("RoleID", roleID);
                Screen.Call(form, "btnEdit_Click", null, EventArgs.Empty);
                // `Single` requires the tree to hold exactly one `DataGridView`, and the clicks go
                // to that grid.
                DataGridView tree = Screen.Get<DevExpress.XtraTreeList.TreeList>(form, "treeListPermission").Controls.OfType<DataGridView>().Single();
                // Gives the tree time to fill before its rows are searched.
                Screen.Pump(300);

                // The group's tick ticks its permissions; the last tick is saved without leaving its cell.
                ClickCell(tree, "Title", "Chức năng " + key, "Allow0");
                // Q lies in the other group, so it is ticked on its own row, which is found by the
                // permission ID in the first column.
                ClickCell(tree, "PermissionID0", key + "_Q", "Allow0");
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Call(form, "btnSaveEdit_Click", null, EventArgs.Empty)));

                // Sorting both sides makes the check ignore the order in which rows are stored.
                Assert.Equal(new[] { key + "_A", key + "_B", key + "_Q" }, new SystemObject.SYS_Role_Permission().Search("@RoleID", roleID).Rows.Cast<DataRow>()
                    .Select(r => r["PermissionID"].ToString()).OrderBy(p => p));
            }
            finally
            {
                // The form is closed before its role is deleted. Role permissions go before the
                // role, and permissions before their groups and category.
                form.Close();
                Screen.Sql("DELETE FROM SYS_Role_Permission WHERE RoleID = @p0", roleID);
                Screen.Sql("DELETE FROM SYS_Role WHERE RoleID = @p0", roleID);
                Screen.Sql("DELETE FROM SYS_Permission WHERE PermissionGroupID IN (@p0, @p1)", key + "G", key + "H");
                Screen.Sql("DELETE FROM SYS_PermissionGroup WHERE PermissionCategoryID = @p0", key);
                Screen.Sql("DELETE FROM SYS_PermissionCategory WHERE PermissionCategoryID = @p0", key);
            }
        }
    }
}
