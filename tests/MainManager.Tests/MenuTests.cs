using System;
using DevExpress.XtraBars;
using Libs;
using SystemObject;
using Xunit;
using Screen = TestHelpers.Screen;

namespace MainManager.Tests
{
    /// <summary>
    /// The ribbon as LibMenus gives it to the user who logged in: a button shows only when a role
    /// of the user holds a permission of the button's group, and the administrator sees them all.
    /// </summary>
    public class MenuTests
    {
        [Fact]
        public void AUserWithoutAScreensPermissionDoesNotSeeItsButton()
        {
            string p = Screen.Unique("M");
            // The user's role holds a permission of the province screen's group and none of the district screen's.
            bool ownGroup = Convert.ToInt64(Screen.Sql("INSERT IGNORE INTO SYS_PermissionGroup (PermissionGroupID, PermissionGroupName, PermissionCategoryID) " +
                "VALUES ('frmProvince', 'Tỉnh thành', 'Declaration'); SELECT ROW_COUNT()")) == 1;
            long role = Convert.ToInt64(Screen.Sql("INSERT INTO SYS_Role (RoleName, IsActived) VALUES (@p0, 1); SELECT LAST_INSERT_ID()", p));
            Screen.Sql("INSERT INTO SYS_Permission (PermissionID, PermissionName, PermissionGroupID, IsActived) VALUES (@p0, 'Xem', 'frmProvince', 1)", p);
            Screen.Sql("INSERT INTO SYS_Role_Permission (RoleID, PermissionID) VALUES (@p0, @p1)", role, p);
            Screen.Sql("INSERT INTO SYS_User (Username, LoginName, Password, IsActived) VALUES (@p0, @p0, @p1, 1)", p, SOLLETROCrypt.EncryptPass("pw"));
            Screen.Sql("INSERT INTO SYS_User_Role (Username, RoleID) VALUES (@p0, @p1)", p, role);
            try
            {
                Assert.Equal(1, new SYS_User().Login(p, "pw"));
                using (frmRMain main = Screen.Open(new frmRMain()))
                {
                    Assert.True(Screen.Get<BarItem>(main, "bbiProvince").Visible);
                    Assert.False(Screen.Get<BarItem>(main, "bbiDistrict").Visible);
                }
                Screen.LoginAsAdministrator();
                using (frmRMain main = Screen.Open(new frmRMain()))
                {
                    Assert.True(Screen.Get<BarItem>(main, "bbiProvince").Visible);
                    Assert.True(Screen.Get<BarItem>(main, "bbiDistrict").Visible);
                }
            }
            finally
            {
                Screen.LoginAsAdministrator();
                Screen.Sql("DELETE FROM SYS_User_Role WHERE Username = @p0; DELETE FROM SYS_User WHERE Username = @p0; " +
                    "DELETE FROM SYS_Role_Permission WHERE RoleID = @p1; DELETE FROM SYS_Permission WHERE PermissionID = @p0; DELETE FROM SYS_Role WHERE RoleID = @p1", p, role);
                if (ownGroup) Screen.Sql("DELETE FROM SYS_PermissionGroup WHERE PermissionGroupID = 'frmProvince'");
            }
        }
    }
}
