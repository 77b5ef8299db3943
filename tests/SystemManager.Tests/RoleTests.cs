/*
 * Covers the role screen in two ways. The first test adds a role by writing a row straight into
 * the list's bound table, saves it and finds it in the database, then deletes it from the grid.
 * The second test builds a category, two groups, ten permissions, a role and a user that holds the
 * role. It ticks one group node in the role's permission tree and saves. It then logs in as the
 * user to confirm that exactly that group's permissions are granted. Each test logs in as
 * administrator first and closes the form in `finally`.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Libs;
using SystemObject;
using Xunit;
using Screen = TestHelpers.Screen;

namespace SystemManager.Tests
{
    /// <summary>Khối quyền (SystemManager.frmRole): the role list and the permission tree of a role.</summary>
    public class RoleTests
    {
        /// <summary>
        /// Appends ten hex digits of a new GUID, so names from separate runs do not collide.
        /// </summary>
        private static string NewName(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 10); }

        [Fact]
        public void RoleIsAddedInTheListSavedAndDeleted()
        {
            Screen.LoginAsAdministrator();
            string name = NewName("Role ");
            frmRole form = Screen.Open(new frmRole());
            try
            {
                Control.DgGridView gv = Screen.Get<Control.DgGridView>(form, "gvData");
                DataTable dtbData = Screen.Get<DataTable>(form, "dtbData");
                // The row below is added to `dtbData` rather than typed into the grid. This only
                // stands for editing the grid because the grid is bound to that same table.
                Assert.Same(dtbData, Screen.Get<Control.DgGridControl>(form, "gcData").DataSource);

                // The row is appended, and then filled through the last index.
                dtbData.Rows.Add(dtbData.NewRow());
                DataRow row = dtbData.Rows[dtbData.Rows.Count - 1];
                row["RoleName"] = name;
                row["Description"] = "Thêm từ màn hình";
                row["IsActived"] = true;
                // `btnSave_Click` saves the list, unlike `btnSaveEdit_Click`, which saves the
                // detail form. The fixed one-second pump lets the save finish.
                Screen.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Screen.Pump(1000);

                DataTable saved = new SYS_Role().Search("@Keyword", name);
                Assert.Equal(1, saved.Rows.Count);
                Assert.True(Convert.ToBoolean(saved.Rows[0]["IsActived"]));

                // `SearchRow` gives a negative handle when no row matches, so the assertion proves
                // the saved role is in the grid.
                int handle = gv.SearchRow("RoleName", name);
                Assert.True(handle >= 0);
                // Clearing the selection first means only this role is selected when the delete
                // runs.
                gv.ClearSelection();
                gv.FocusedRowHandle = handle;
                gv.SelectRow(handle);
                // The confirmation is answered Yes. The keyword search then proves the row left
                // the database.
                Screen.Answer(DialogResult.Yes, () => Screen.Call(form, "btnDelete_Click", null, EventArgs.Empty));
                Assert.Equal(0, new SYS_Role().Search("@Keyword", name).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Ticking a group node of the tree ticks every permission under it; the role's permissions
        /// are saved from the tree, and a user holding the role gets them at login, and no others.
        /// </summary>
        [Fact]
        public void PermissionTreeGroupTickSavesItsPermissionsAndLoginGrantsThem()
        {
            Screen.LoginAsAdministrator();
            string key = NewName("T");
            // The category and both groups use `key`, so the tree's group title can be matched
            // exactly.
            SYS_PermissionCategory category = new SYS_PermissionCategory { PermissionCategoryID = key, PermissionCategoryName = "Nhóm " + key, OrderIndex = 1 };
            SYS_PermissionGroup group = new SYS_PermissionGroup { PermissionGroupID = key + "G", PermissionGroupName = "Chức năng " + key, PermissionCategoryID = key, OrderIndex = 1 };
            SYS_PermissionGroup other = new SYS_PermissionGroup { PermissionGroupID = key + "H", PermissionGroupName = "Khác " + key, PermissionCategoryID = key, OrderIndex = 2 };
            Assert.True(category.Add() && group.Add() && other.Add());
            // Nine permissions, P0 to P8, go in one group. One more than a row's eight forces a
            // second row in the tree.
            string[] inGroup = Enumerable.Range(0, 9).Select(i => key + "_P" + i).ToArray();
            foreach (string id in inGroup)
                Assert.True(new SYS_Permission { PermissionID = id, PermissionName = "Quyền " + id, PermissionGroupID = group.PermissionGroupID, IsActived = true }.Add());
            string outside = key + "_Q";
            Assert.True(new SYS_Permission { PermissionID = outside, PermissionName = "Quyền khác", PermissionGroupID = other.PermissionGroupID, IsActived = true }.Add());
            SYS_Role role = new SYS_Role { RoleName = NewName("Role "), IsActived = true };
            Assert.True(role.Add());
            string username = NewName("u");
            SYS_User user = new SYS_User { Username = username, LoginName = username, Password = SOLLETROCrypt.EncryptPass("pw"), IsActived = true };
            Assert.True(user.Add());
            // The user's roles are passed as one comma-delimited string with leading and trailing
            // commas, here holding a single role ID.
            Assert.True(new SYS_User_Role().Add(username, "," + role.RoleID + ","));

            frmRole form = Screen.Open(new frmRole());
            try
            {
                Control.DgGridView gv = Screen.Get<Control.DgGridView>(form, "gvData");
                int handle = gv.SearchRow("RoleID", role.RoleID);
                Assert.True(handle >= 0);
                gv.FocusedRowHandle = handle;
                Screen.Call(form, "btnEdit_Click", null, EventArgs.Empty);
                // `txtRoleID` showing the ID confirms that `btnEdit_Click` loaded the focused
                // role.
                Assert.Equal(role.RoleID.ToString(), Screen.Get<Control.UTextEdit>(form, "txtRoleID").Text);

                TreeList tree = Screen.Get<TreeList>(form, "treeListPermission");
                // A tree row holds permission IDs in columns numbered from 0. P0 opens the first
                // row, so that row's parent is the group node.
                TreeListNode first = tree.FindNodeByFieldValue("PermissionID0", inGroup[0]);
                TreeListNode groupNode = first.ParentNode;
                Assert.Equal("Chức năng " + key, groupNode["Title"]);
                // Nine permissions fill one row of eight and a second row of one.
                Assert.Equal(2, groupNode.Nodes.Count);
                // P8 is found in column 0, so it starts the group's second row.
                Assert.Equal(inGroup[8], tree.FindNodeByFieldValue("PermissionID0", inGroup[8])["PermissionID0"]);
                Assert.Equal(false, first["Allow0"]);

                // The group node is focused, and then the handler is called directly with `true`
                // for its `Allow0` cell. This stands in for a user ticking the group.
                tree.FocusedNode = groupNode;
                Screen.Call(form, "treeListPermission_CellValueChanging", tree, new CellValueChangedEventArgs(tree.Columns.Cast<DevExpress.XtraTreeList.Columns.TreeListColumn>().First(c => c.FieldName == "Allow0"), groupNode, true));
                // `Allow7` of the first row holds P7, the eighth permission. Being ticked shows
                // that the group's tick reached the end of the row.
                Assert.Equal(true, first["Allow7"]);
                // The permission in the other group must stay unticked.
                Assert.Equal(false, tree.FindNodeByFieldValue("PermissionID0", outside)["Allow0"]);
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Call(form, "btnSaveEdit_Click", null, EventArgs.Empty)));

                DataTable saved = new SYS_Role_Permission().Search("@RoleID", role.RoleID);
                // Saved rows must equal the nine permissions exactly, in sorted order, with
                // nothing from the other group.
                Assert.Equal(inGroup.OrderBy(p => p), saved.Rows.Cast<DataRow>().Select(r => r["PermissionID"].ToString()).OrderBy(p => p));

                // `Login` returns 1 on success and switches the session to this user.
                // `HasPermission` then answers for that user.
                Assert.Equal(1, new SYS_User().Login(username, "pw"));
                Assert.True(UserSession.HasPermission(inGroup[3]));
                Assert.False(UserSession.HasPermission(outside));
            }
            finally
            {
                form.Close();
                // Administrator is restored first, because the session still belongs to the test
                // user. Rows are then deleted in this order: user, role, permissions, groups,
                // category.
                Screen.LoginAsAdministrator();
                user.Delete(username, "administrator");
                role.Delete(role.RoleID, "administrator");
                foreach (string id in inGroup.Concat(new[] { outside })) new SYS_Permission().Delete(id, "administrator");
                group.Delete(group.PermissionGroupID);
                other.Delete(other.PermissionGroupID);
                category.Delete(key);
            }
        }
    }
}
