using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Libs;
using SystemObject;
using Xunit;
using Screen = TestHelpers.Screen;

namespace MainManager.Tests
{
    /// <summary>
    /// The seeded permission catalogue (Database/999_Seed.sql): Khối quyền grants a role a
    /// permission of a screen's group, and a user of the role sees that screen's item and page.
    /// </summary>
    public class PermissionCatalogueTests
    {
        [Fact]
        public void APermissionGrantedFromTheCatalogueShowsItsItem()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("C");
            long role = Convert.ToInt64(Screen.Sql("INSERT INTO SYS_Role (RoleName, IsActived) VALUES (@p0, 1); SELECT LAST_INSERT_ID()", p));
            Screen.Sql("INSERT INTO SYS_User (Username, LoginName, Password, IsActived) VALUES (@p0, @p0, @p1, 1)", p, SOLLETROCrypt.EncryptPass("pw"));
            Screen.Sql("INSERT INTO SYS_User_Role (Username, RoleID) VALUES (@p0, @p1)", p, role);
            try
            {
                // Shown on its own: the main window that other tests leave hidden would hold it as an unshown tab.
                Form form = Screen.Open(new SystemManager.frmRole());
                Control.DgGridView gv = Screen.Get<Control.DgGridView>(form, "gvData");
                gv.FocusedRowHandle = gv.SearchRow("RoleID", role);
                Screen.Click(form, "btnEdit_Click");
                // Ma trận tri thức's view permission, under its group and the Trắc nghiệm page's category.
                TreeListNode node = Screen.Get<TreeList>(form, "treeListPermission").FindNodeByFieldValue("PermissionID3", "EXM_LoreMatrix_View");
                Assert.Equal("Ma trận tri thức", node.ParentNode["Title"]);
                Assert.Equal("Trắc nghiệm", node.ParentNode.ParentNode["Title"]);
                node["Allow3"] = true;
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")));
                form.Close();
                Assert.Equal("EXM_LoreMatrix_View", Screen.Sql("SELECT PermissionID FROM SYS_Role_Permission WHERE RoleID = @p0", role));

                Assert.Equal(1, new SYS_User().Login(p, "pw"));
                using (frmRMain main = Screen.Open(new frmRMain()))
                {
                    Assert.True(Screen.Get<BarItem>(main, "bbiLoreMatrix").Visible);
                    Assert.False(Screen.Get<BarItem>(main, "bbiLessonList").Visible);
                    Assert.True(Screen.Get<RibbonPage>(main, "pageExam").Visible);
                    Assert.False(Screen.Get<RibbonPage>(main, "pageDeclaration").Visible);
                }
            }
            finally
            {
                Screen.LoginAsAdministrator();
                Screen.Sql("DELETE FROM SYS_User_Role WHERE Username = @p0; DELETE FROM SYS_User WHERE Username = @p0; " +
                    "DELETE FROM SYS_Role_Permission WHERE RoleID = @p1; DELETE FROM SYS_Role WHERE RoleID = @p1", p, role);
            }
        }
    }
}
